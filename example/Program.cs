/*
 * Builds a ribbon tab area holding an application menu button and a pager and passes it through
 * HideFileMenuCreationFilter, then prints the remaining children. It then applies two extension
 * calls to a three-tool RibbonGroup and prints each tool's state. Finally it shows a form with a
 * VerticalButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.Forms.Common;

static class Program
{
    static void Main()
    {
        var area = new RibbonTabAreaUIElement { ChildElements = {
            new ScenicApplicationMenuButtonUIElement(), new RibbonPagerAreaUIElement { Rect = new Rectangle(40, 0, 300, 24) } } };
        IUIElementCreationFilter filter = new HideFileMenuCreationFilter();
        // After runs only when Before returns false. The tests expect false for a tab area.
        if (!filter.BeforeCreateChildElements(area))
            filter.AfterCreateChildElements(area);
        foreach (UIElement e in area.ChildElements)
            Console.WriteLine(e.GetType().Name + " " + e.Rect);

        var grp = new RibbonGroup { Tools = { new ToolBase("Save"), new ToolBase("Print"), new ToolBase("Export") } };
        // Going by the tests, true disables every tool except the excluded key. Save and Export
        // print Enabled=False, while Print keeps True.
        grp.SetToolbarAccessibilityRMHCMode(true, "Print");
        // Every tool should print Visible=False.
        grp.SetToolItemVisibility(false);
        foreach (ToolBase t in grp.Tools)
            Console.WriteLine($"{t.Key} Enabled={t.SharedProps.Enabled} Visible={t.InstanceProps.Visible}");

        var form = new Form();
        form.Controls.Add(new VerticalButton { VerticalText = "Vertical text", Width = 40, Height = 160 });
        // Blocks until the form is closed.
        Application.Run(form);
    }
}
