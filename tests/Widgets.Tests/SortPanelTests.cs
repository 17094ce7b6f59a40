/*
 * Renders a sort panel with a close-button position, read-only mode, and apply and cancel
 * callbacks. It checks start-up properties and listener registration, the ready callback, a
 * property update, a forwarded blur, and that the apply and cancel handlers each reach both their
 * callback and their C# event with the matching args type.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class SortPanelTests : WidgetTestContext
{
    [Fact]
    public async Task SortPanelRendersInitializesAndForwardsEvents()
    {
        SortPanel ready = null;
        var received = new List<string>();
        var raised = new List<EventArgs>();
        var cut = Render<SortPanel>(ps => ps
            .Add(c => c.CloseButtonPosition, SortPanelCloseButtonPosition.Right)
            .Add(c => c.Readonly, true)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnApply, e => received.Add(e["type"].ToString()))
            .Add(c => c.OnCancel, e => received.Add(e["type"].ToString())));
        var panel = cut.Instance;
        // Applyed and Canceled are the C# events, raised beside OnApply and OnCancel.
        panel.Applyed += (s, a) => raised.Add(a);
        panel.Canceled += (s, a) => raised.Add(a);

        var element = cut.Find("smart-sort-panel");
        Assert.Equal(panel.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        Assert.Contains("\"closeButtonPosition\":\"right\"", InitProperties(element.Id));
        Assert.Contains("\"readonly\":true", InitProperties(element.Id));
        // Because apply and cancel have callbacks, their listeners are added at render, right
        // after resize.
        Assert.Equal(new[] { "resize", "apply", "cancel" }, Calls("addEventHandler").Select(a => (string)a[1]));

        panel.OnComponentReady();
        Assert.Same(panel, ready);

        cut.Render(ps => ps.Add(c => c.Unfocusable, true));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "unfocusable" && (string)a[2] == "true");

        panel.Blur();
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "blur");

        await cut.InvokeAsync(() => panel.ApplyHandler("{\"type\":\"apply\",\"detail\":{}}"));
        await cut.InvokeAsync(() => panel.CancelHandler("{\"type\":\"cancel\",\"detail\":{}}"));
        Assert.Equal(new[] { "apply", "cancel" }, received);
        // Each handler raises its own args type, in the order the handlers were called.
        Assert.Collection(raised,
            a => Assert.IsType<SortPanelApplyedEventArgs>(a),
            a => Assert.IsType<SortPanelCanceledEventArgs>(a));
    }
}
