/*
 * Renders a DropDownList with two items and the overlay-top position. It then checks the initial
 * properties, the ready callback, a pushed placeholder, the forwarded Open and Select calls, a
 * GetItem result from invokeMethod, and an item click payload raising both ItemClicked and
 * OnItemClick.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class DropDownListTests : WidgetTestContext
{
    [Fact]
    public async Task DropDownListRendersInitializesAndForwardsCallsAndEvents()
    {
        DropDownList ready = null;
        Event received = null;
        DropDownListItemClickedEventArgs clicked = null;
        var cut = Render<DropDownList>(ps => ps
            .Add(c => c.DataSource, new[] { "Red", "Blue" })
            .Add(c => c.SelectedIndexes, new[] { 0 })
            .Add(c => c.DropDownPosition, DropDownPosition.OverlayTop)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnItemClick, e => received = e));
        cut.Instance.ItemClicked += (sender, args) => clicked = args;

        var element = cut.Find("smart-drop-down-list");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[\"Red\",\"Blue\"]", properties);
        Assert.Contains("\"selectedIndexes\":[0]", properties);
        // OverlayTop is expected as the hyphenated element text overlay-top.
        Assert.Contains("\"dropDownPosition\":\"overlay-top\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Placeholder, "Pick"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "placeholder" && (string)a[2] == "\"Pick\"");

        cut.Instance.Open();
        cut.Instance.Select("Blue");
        // A method without arguments still sends an empty JSON array.
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "open" && (string)a[2] == "[]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "select" && (string)a[2] == "[\"Blue\"]");

        // Every invokeMethod call now resolves to Blue item.
        JSInterop.Setup<object>("smartBlazor.invokeMethod", _ => true).SetResult("Blue item");
        Assert.Equal("Blue item", await cut.Instance.GetItem("Blue"));

        await cut.InvokeAsync(() => cut.Instance.ItemClickHandler("{\"type\":\"itemClick\",\"detail\":{\"index\":1,\"label\":\"Blue\",\"value\":\"Blue\",\"disabled\":false}}"));
        // Index arrives as a long, while Value and Disabled are read straight from the detail.
        Assert.Equal(1L, clicked.Index);
        Assert.Equal("Blue", clicked.Value);
        Assert.Equal(false, clicked.Disabled);
        Assert.Equal("itemClick", received["type"].ToString());
    }
}
