/*
 * Renders a tab layout group that holds a tab items group, which holds a tab item, each with its
 * own options and ready callback. Each component renders its own element nested inside its
 * parent's, with its own id and start-up properties. Property updates and method calls are
 * recorded with the element id as the first argument, so the test can tell which element of the
 * three each call addresses.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class TabLayoutGroupTests : WidgetTestContext
{
    [Fact]
    public void TabLayoutGroupHoldsItsTabItemsGroupAndTabItem()
    {
        // One list collects all three ready callbacks, so their order can be compared.
        var ready = new List<BaseComponent>();
        var cut = Render<TabLayoutGroup>(ps => ps
            .Add(c => c.Position, TabLayoutGroupPosition.Left)
            .Add(c => c.Orientation, TabLayoutGroupOrientation.Horizontal)
            .Add(c => c.OnReady, ready.Add)
            .AddChildContent<TabItemsGroup>(group => group
                .Add(c => c.Label, "Files")
                .Add(c => c.OnReady, ready.Add)
                .AddChildContent<TabItem>(tab => tab
                    .Add(c => c.Label, "Readme")
                    .Add(c => c.Selected, true)
                    .Add(c => c.OnReady, ready.Add))));
        // FindComponent returns handles to the nested components, so each can be given new
        // parameters and rerendered on its own.
        var group = cut.FindComponent<TabItemsGroup>();
        var tab = cut.FindComponent<TabItem>();

        var layout = cut.Find("smart-tab-layout-group");
        var groupElement = layout.QuerySelector("smart-tab-items-group");
        var tabElement = groupElement.QuerySelector("smart-tab-item");
        Assert.Equal(cut.Instance.ElementId, layout.Id);
        Assert.Equal(group.Instance.ElementId, groupElement.Id);
        Assert.Equal(tab.Instance.ElementId, tabElement.Id);
        Assert.All(new[] { layout, groupElement, tabElement }, e => Assert.StartsWith("You are using a Trial version", e.GetAttribute("title")));
        Assert.Contains("\"position\":\"left\"", InitProperties(layout.Id));
        Assert.Contains("\"orientation\":\"horizontal\"", InitProperties(layout.Id));
        Assert.Contains("\"label\":\"Files\"", InitProperties(groupElement.Id));
        Assert.Contains("\"selected\":true", InitProperties(tabElement.Id));

        cut.Instance.OnComponentReady();
        group.Instance.OnComponentReady();
        tab.Instance.OnComponentReady();
        // The ready order follows the order in which OnComponentReady was called here, from outer
        // to inner.
        Assert.Equal(new BaseComponent[] { cut.Instance, group.Instance, tab.Instance }, ready);

        cut.Render(ps => ps.Add(c => c.Position, TabLayoutGroupPosition.Bottom));
        // LabelSize is numeric and is sent unquoted as 30.
        group.Render(ps => ps.Add(c => c.LabelSize, 30));
        tab.Render(ps => ps.Add(c => c.CloseButtonHidden, true));
        // The first argument is the element id, which shows that each update went to its own
        // element and not to the outer group.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[0] == layout.Id && (string)a[1] == "position" && (string)a[2] == "\"bottom\"");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[0] == groupElement.Id && (string)a[1] == "labelSize" && (string)a[2] == "30");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[0] == tabElement.Id && (string)a[1] == "closeButtonHidden" && (string)a[2] == "true");

        cut.Instance.Focus();
        tab.Instance.Focus();
        // Focus is forwarded separately for each component, addressed by its own element id.
        Assert.Contains(Calls("invokeMethod"), a => (string)a[0] == layout.Id && (string)a[1] == "focus");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[0] == tabElement.Id && (string)a[1] == "focus");
    }
}
