/*
 * Hides the ribbon's application menu button with a creation filter that removes it after the
 * ribbon tab area builds its children and moves the pager area to the left edge. Ribbon group
 * extension methods enable, disable or show tools in bulk. A button subclass paints its
 * VerticalText rotated a quarter turn over the standard button.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace MELDADEX.APP.Forms.Common
{
    public class HideFileMenuCreationFilter : Infragistics.Win.IUIElementCreationFilter
    {

        public void AfterCreateChildElements(UIElement parent)
        {
            if (parent is RibbonTabAreaUIElement)
            {
                UIElement appMenuButton = null;
                int space = 3;

                foreach (UIElement e in parent.ChildElements)
                {
                    if (e is ScenicApplicationMenuButtonUIElement)
                        appMenuButton = e;
                    else if (e is RibbonPagerAreaUIElement)
                    {
                        Rectangle rect = e.Rect;
                        // The pager area always starts at X = 3, taking the place of the removed
                        // button.
                        rect.X = space;
                        e.Rect = rect;
                    }
                }
                // Removal happens after the loop so the child collection is not changed while it
                // is being enumerated.
                parent.ChildElements.Remove(appMenuButton);
            }
        }

        public bool BeforeCreateChildElements(UIElement parent)
        {
            // Returning false keeps the default child element creation, so the adjustment above
            // works on the finished layout.
            return false;
        }
    }


    public static class ToolbarExtensions
    {
        public static void SetToolbarAccessibilityRMHCMode(this RibbonGroup grp, bool CentralMode = true, params string[] excludedTools)
        {
            foreach (ToolBase itm in grp.Tools)
            {
                // Tools whose key is excluded keep their current enabled state.
                if (excludedTools != null && excludedTools.Contains(itm.Key))
                    continue;

                // Central mode disables each remaining tool; passing false enables them again.
                itm.SharedProps.Enabled = !CentralMode;
            }
        }
        public static void SetToolItemVisibility(this RibbonGroup grp, bool visible)
        {
            foreach (ToolBase itm in grp.Tools)
            {
                itm.InstanceProps.Visible = visible ? DefaultableBoolean.True : DefaultableBoolean.False;
            }
        }
    }

    public class VerticalButton : Button
    {

        public string VerticalText { get; set; }

        StringFormat Fmt = new StringFormat();

        public VerticalButton()
        {
            Fmt.Alignment = StringAlignment.Center;
            Fmt.LineAlignment = StringAlignment.Center;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Fmt.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // Shifting right by the width and then rotating 90 degrees swaps the axes, so the
            // layout box is Height by Width; for a 30×100 button the text is centred in a 100×30
            // box that runs top to bottom.
            pevent.Graphics.TranslateTransform(this.Width, 0);
            pevent.Graphics.RotateTransform(90f);
            pevent.Graphics.DrawString(VerticalText, this.Font, Brushes.Black, new Rectangle(0, 0, this.Height, this.Width), Fmt);
        }
    }
}
