// Stand-in for Infragistics, which no registry here serves: only what
// src/HideFileMenuCreationFilter.cs calls.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Shared { }
namespace Infragistics.Shared.Serialization { }

namespace Infragistics.Win
{
    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }

    public class UIElement
    {
        public Rectangle Rect { get; set; }
        public UIElementsCollection ChildElements { get; } = new UIElementsCollection();
    }

    public class UIElementsCollection : List<UIElement> { }
    /// <summary>
    /// This stub has no Default member, so an unset Visible reads as True. Infragistics'
    /// DefaultableBoolean also has Default, which is its zero value.
    /// </summary>
    public enum DefaultableBoolean { True, False }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public class RibbonTabAreaUIElement : UIElement { }
    public class ScenicApplicationMenuButtonUIElement : UIElement { }
    public class RibbonPagerAreaUIElement : UIElement { }
    public class RibbonGroup { public List<ToolBase> Tools { get; } = new List<ToolBase>(); }

    public class ToolBase
    {
        public ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
    }

    public class SharedProps { public bool Enabled { get; set; } = true; }
    public class InstanceProps { public DefaultableBoolean Visible { get; set; } }
}
