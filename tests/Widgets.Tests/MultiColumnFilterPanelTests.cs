/*
 * Checks that MultiColumnFilterPanel sends its enum settings at init, registers event handlers in
 * two stages (during render and on ready), and pushes a parameter change and a focus call. It also
 * checks that each of its four event payloads fires the matching callback and typed event, in
 * invocation order.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class MultiColumnFilterPanelTests : WidgetTestContext
{
    [Fact]
    public async Task MultiColumnFilterPanelRendersInitializesAndForwardsEvents()
    {
        MultiColumnFilterPanel ready = null;
        var received = new List<string>();
        var raised = new List<EventArgs>();
        var cut = Render<MultiColumnFilterPanel>(ps => ps
            .Add(c => c.Operator, MultiColumnFilterPanelOperator.Or)
            .Add(c => c.CloseButtonPosition, MultiColumnFilterPanelCloseButtonPosition.Right)
            .Add(c => c.MaxLevel, 2)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnApply, e => received.Add(e["type"].ToString()))
            .Add(c => c.OnCancel, e => received.Add(e["type"].ToString()))
            .Add(c => c.OnCollapseAll, e => received.Add(e["type"].ToString()))
            .Add(c => c.OnExpandAll, e => received.Add(e["type"].ToString())));
        var panel = cut.Instance;
        panel.Applyed += (s, a) => raised.Add(a);
        panel.Canceled += (s, a) => raised.Add(a);
        panel.CollapseAlled += (s, a) => raised.Add(a);
        panel.ExpandAlled += (s, a) => raised.Add(a);

        var element = cut.Find("smart-multi-column-filter-panel");
        Assert.Equal(panel.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"operator\":\"or\"", properties);
        Assert.Contains("\"closeButtonPosition\":\"right\"", properties);
        // Five handlers are registered during render, before any ready notice, in exactly this
        // order.
        Assert.Equal(new[] { "resize", "apply", "cancel", "collapseAll", "expandAll" }, Calls("addEventHandler").Select(a => (string)a[1]));

        panel.OnComponentReady();
        Assert.Same(panel, ready);
        // The ready notice adds four more registrations, for nine in total.
        Assert.Equal(9, Calls("addEventHandler").Count);

        cut.Render(ps => ps.Add(c => c.EditorPlaceholder, "Value"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "editorPlaceholder" && (string)a[2] == "\"Value\"");

        panel.Focus();
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "focus");

        // An empty detail object still counts as a detail, so, unlike the bare payloads in other
        // tests, each of these calls also raises its typed event.
        await cut.InvokeAsync(() => panel.ApplyHandler("{\"type\":\"apply\",\"detail\":{}}"));
        await cut.InvokeAsync(() => panel.CancelHandler("{\"type\":\"cancel\",\"detail\":{}}"));
        await cut.InvokeAsync(() => panel.CollapseAllHandler("{\"type\":\"collapseAll\",\"detail\":{}}"));
        await cut.InvokeAsync(() => panel.ExpandAllHandler("{\"type\":\"expandAll\",\"detail\":{}}"));
        Assert.Equal(new[] { "apply", "cancel", "collapseAll", "expandAll" }, received);
        // Each handler raises its own args type, in the order the handlers were invoked.
        Assert.Collection(raised,
            a => Assert.IsType<MultiColumnFilterPanelApplyedEventArgs>(a),
            a => Assert.IsType<MultiColumnFilterPanelCanceledEventArgs>(a),
            a => Assert.IsType<MultiColumnFilterPanelCollapseAlledEventArgs>(a),
            a => Assert.IsType<MultiColumnFilterPanelExpandAlledEventArgs>(a));
    }
}
