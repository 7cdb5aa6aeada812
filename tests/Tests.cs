/*
 * xUnit tests check the creation filter, the RibbonGroup extension calls and VerticalButton
 * painting. They run against the stubbed Infragistics types. Each test builds its own objects.
 */
using System.Drawing;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.Forms.Common;
using Xunit;

public class Tests
{
    [Fact]
    public void FilterHidesMenuButtonInTabAreaOnly()
    {
        var filter = new HideFileMenuCreationFilter();
        var pager = new RibbonPagerAreaUIElement { Rect = new Rectangle(40, 2, 9, 9) };
        var area = new RibbonTabAreaUIElement { ChildElements = { new ScenicApplicationMenuButtonUIElement(), pager } };
        // Before must return false so that the After step runs.
        Assert.False(filter.BeforeCreateChildElements(area));
        filter.AfterCreateChildElements(area);
        // The menu button is removed and only the pager remains. The pager's X moves from 40 to 3,
        // and its Y, width and height keep their values.
        Assert.Same(pager, Assert.Single(area.ChildElements));
        Assert.Equal(new Rectangle(3, 2, 9, 9), pager.Rect);

        // A plain UIElement is not a tab area, so the filter must leave its menu button in place.
        var other = new UIElement { ChildElements = { new ScenicApplicationMenuButtonUIElement() } };
        filter.AfterCreateChildElements(other);
        Assert.Single(other.ChildElements);
    }

    [Fact]
    public void CentralModeTogglesAllButExcluded()
    {
        var grp = Group();
        // With no arguments, every tool ends up disabled.
        grp.SetToolbarAccessibilityRMHCMode();
        Assert.All(grp.Tools, t => Assert.False(t.SharedProps.Enabled));
        // Both tools start disabled from the previous call. Passing false re-enables "a", while
        // the excluded "b" keeps its False, which gives { true, false }.
        grp.SetToolbarAccessibilityRMHCMode(false, "b");
        Assert.Equal(new[] { true, false }, grp.Tools.Select(t => t.SharedProps.Enabled));
    }

    [Fact]
    public void VisibilityIsSetOnEveryTool()
    {
        var grp = Group();
        grp.SetToolItemVisibility(false);
        Assert.All(grp.Tools, t => Assert.Equal(DefaultableBoolean.False, t.InstanceProps.Visible));
        grp.SetToolItemVisibility(true);
        Assert.All(grp.Tools, t => Assert.Equal(DefaultableBoolean.True, t.InstanceProps.Visible));
    }

    [Fact]
    public void VerticalButtonPaintsTextDown()
    {
        var bmp = new Bitmap(40, 160);
        new VerticalButton { VerticalText = "Vertical", Width = 40, Height = 160 }.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 160));
        // Collects pixels darker than brightness 0.3, leaving out a 4-pixel band at every edge.
        var dark = (from x in Enumerable.Range(4, 32) from y in Enumerable.Range(4, 152)
                    where bmp.GetPixel(x, y).GetBrightness() < .3 select new Point(x, y)).ToList();
        // The text counts as vertical when its dark pixels span more rows than columns.
        Assert.True(dark.Max(p => p.Y) - dark.Min(p => p.Y) > dark.Max(p => p.X) - dark.Min(p => p.X));
    }

    /// <summary>
    /// Each call returns a fresh two-tool group, so the tests share no tool state.
    /// </summary>
    static RibbonGroup Group() => new RibbonGroup { Tools = { new ToolBase("a"), new ToolBase("b") } };
}
