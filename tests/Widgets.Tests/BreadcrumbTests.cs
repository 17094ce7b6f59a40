/*
 * Renders a Breadcrumb with two items and close buttons, then checks the serialized initial
 * properties and the ready callback. It also checks a pushed MinimizeWidth change, the forwarded
 * AddItem and Minimize calls, and a close payload raising both the Closed event and OnClose.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class BreadcrumbTests : WidgetTestContext
{
    [Fact]
    public async Task BreadcrumbRendersInitializesAndForwardsCallsAndEvents()
    {
        Breadcrumb ready = null;
        Event received = null;
        BreadcrumbClosedEventArgs closed = null;
        var cut = Render<Breadcrumb>(ps => ps
            .Add(c => c.DataSource, new List<object> { new { label = "Home" }, new { label = "Docs" } })
            .Add(c => c.CloseButtons, true)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnClose, e => received = e));
        cut.Instance.Closed += (sender, args) => closed = args;

        var element = cut.Find("smart-breadcrumb");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[{\"label\":\"Home\"},{\"label\":\"Docs\"}]", properties);
        Assert.Contains("\"closeButtons\":true", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.MinimizeWidth, 80));
        // Numbers are sent as bare JSON, so 80 arrives unquoted.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "minimizeWidth" && (string)a[2] == "80");

        cut.Instance.AddItem(new { label = "API" });
        cut.Instance.Minimize();
        // An anonymous object argument is serialized inside the JSON argument array.
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "addItem" && (string)a[2] == "[{\"label\":\"API\"}]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "minimize");

        await cut.InvokeAsync(() => cut.Instance.CloseHandler("{\"type\":\"close\",\"detail\":{\"item\":{\"label\":\"Docs\"}}}"));
        // Item holds the detail's item object, read dynamically here; its label is Docs.
        Assert.Equal("Docs", closed.Item.label.ToString());
        Assert.Equal("close", received["type"].ToString());
    }
}
