/*
 * Covers a layout group with a layout item as child content: the item's element must be nested in
 * the group's element, and each component keeps its own element id. Init properties, parameter
 * updates and method calls are checked per element id, so a change on one component must never be
 * sent to the other. A second test reads enum defaults from unrendered instances and maps an
 * element update back to an enum.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class LayoutGroupTests : WidgetTestContext
{
    [Fact]
    public void LayoutGroupAndItsLayoutItemRenderInitializeAndForwardChanges()
    {
        LayoutGroup groupReady = null;
        LayoutItem itemReady = null;
        var cut = Render<LayoutGroup>(ps => ps
            .Add(c => c.Orientation, LayoutGroupOrientation.Horizontal)
            .Add(c => c.Label, "Group")
            .Add(c => c.OnReady, c => groupReady = c)
            .AddChildContent<LayoutItem>(item => item
                .Add(c => c.Label, "Item")
                .Add(c => c.Min, 40)
                .Add(c => c.OnReady, c => itemReady = c)));
        // The child is found in the rendered component tree; its element id is compared with the
        // element nested under the group.
        var item = cut.FindComponent<LayoutItem>();

        var group = cut.Find("smart-layout-group");
        var element = group.QuerySelector("smart-layout-item");
        Assert.Equal(cut.Instance.ElementId, group.Id);
        Assert.Equal(item.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", group.GetAttribute("title"));
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        Assert.Contains("\"orientation\":\"horizontal\"", InitProperties(group.Id));
        // Besides the camel-case properties, the group's init call also contains the enum's
        // qualified name "LayoutGroupOrientation.Horizontal" in its third argument.
        Assert.Contains("LayoutGroupOrientation.Horizontal", (string)Calls("initComponent").Single(a => (string)a[0] == group.Id)[2]);
        Assert.Contains("\"min\":40", InitProperties(element.Id));

        cut.Instance.OnComponentReady();
        item.Instance.OnComponentReady();
        Assert.Same(cut.Instance, groupReady);
        Assert.Same(item.Instance, itemReady);

        // Each component is re-rendered on its own, and each change must be pushed with its own
        // element id.
        cut.Render(ps => ps.Add(c => c.Orientation, LayoutGroupOrientation.Vertical));
        item.Render(ps => ps.Add(c => c.Label, "Renamed"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[0] == group.Id && (string)a[1] == "orientation" && (string)a[2] == "\"vertical\"");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[0] == element.Id && (string)a[1] == "label" && (string)a[2] == "\"Renamed\"");

        // Methods likewise target the element of the instance they are called on: focus goes to
        // the group and blur goes to the item.
        cut.Instance.Focus();
        item.Instance.Blur();
        Assert.Contains(Calls("invokeMethod"), a => (string)a[0] == group.Id && (string)a[1] == "focus");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[0] == element.Id && (string)a[1] == "blur");
    }

    [Fact]
    public async Task EnumGettersMapTheElementsTextBackAndHaveDefaultsBeforeRender()
    {
        // These instances are not rendered, so the values here are the getters' defaults.
        Assert.Equal(LayoutGroupOrientation.Vertical, new LayoutGroup().Orientation);
        Assert.Equal(TabLayoutGroupPosition.Top, new TabLayoutGroup().Position);
        Assert.Equal(MultiColumnFilterPanelOperator.And, new MultiColumnFilterPanel().Operator);
        Assert.Equal(SortPanelCloseButtonPosition.Left, new SortPanel().CloseButtonPosition);
        Assert.Equal(SortableHandleVisibility.Hover, new Sortable().HandleVisibility);

        var cut = Render<Sortable>(ps => ps.Add(c => c.DragMode, SortableDragMode.Handle));
        Assert.Equal(SortableDragMode.Handle, cut.Instance.DragMode);
        // After render the getter returns the parameter; the element update then replaces it, with
        // "item" mapped to SortableDragMode.Item.
        await cut.Instance.UpdateProperty("{\"name\":\"dragMode\",\"value\":\"item\"}");
        Assert.Equal(SortableDragMode.Item, cut.Instance.DragMode);
    }
}
