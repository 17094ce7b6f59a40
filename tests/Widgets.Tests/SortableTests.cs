/*
 * Renders a sortable with handle and mode options, an item selector and a list as child content.
 * It checks that the dragEnd listener is missing at render and is added by OnComponentReady once
 * DragEnded has a subscriber. A callback added by a later rerender still receives drag-end events,
 * and move and updateItems are forwarded with their arguments.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class SortableTests : WidgetTestContext
{
    [Fact]
    public async Task SortableRendersInitializesAndForwardsCallsAndEvents()
    {
        Sortable ready = null;
        Event received = null;
        SortableDragEndedEventArgs ended = null;
        var cut = Render<Sortable>(ps => ps
            .Add(c => c.HandlePosition, SortableHandlePosition.Top)
            .Add(c => c.Mode, Orientation.Horizontal)
            .Add(c => c.Items, "li")
            .Add(c => c.OnReady, c => ready = c)
            .AddChildContent("<ul><li>One</li><li>Two</li></ul>"));
        var sortable = cut.Instance;

        var element = cut.Find("smart-sortable");
        Assert.Equal(sortable.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        // The child list renders inside the element, so both li items can be found there.
        Assert.Equal(2, element.QuerySelectorAll("li").Length);
        var properties = InitProperties(element.Id);
        Assert.Contains("\"handlePosition\":\"top\"", properties);
        Assert.Contains("\"mode\":\"horizontal\"", properties);
        // At render there is neither an OnDragEnd callback nor a DragEnded subscriber, so no
        // dragEnd listener has been added yet.
        Assert.DoesNotContain(Calls("addEventHandler"), a => (string)a[1] == "dragEnd");

        sortable.DragEnded += (s, a) => ended = a;
        sortable.OnComponentReady();
        Assert.Same(sortable, ready);
        // The subscription made before OnComponentReady causes it to register dragEnd with
        // DragEndHandler.
        Assert.Contains(Calls("addEventHandler"), a => (string)a[1] == "dragEnd" && (string)a[2] == "DragEndHandler");

        // OnDragEnd is set only now, yet received is filled later, because DragEndHandler already
        // listens.
        cut.Render(ps => ps.Add(c => c.HandleVisibility, SortableHandleVisibility.Visible).Add(c => c.OnDragEnd, e => received = e));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "handleVisibility" && (string)a[2] == "\"visible\"");

        sortable.Move(0, 1);
        sortable.UpdateItems();
        // Move's two arguments are sent as the JSON array "[0,1]".
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "move" && (string)a[2] == "[0,1]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "updateItems");

        // The detail item holds a null id, and the DragEnded args are still built from it.
        await cut.InvokeAsync(() => sortable.DragEndHandler("{\"type\":\"dragEnd\",\"detail\":{\"item\":{\"id\":null,\"tagName\":\"LI\"}}}"));
        Assert.NotNull(ended);
        Assert.Equal("dragEnd", received["type"].ToString());
    }
}
