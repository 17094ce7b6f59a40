/*
 * Renders a query builder with a field object, a nested-array value and an apply mode. It checks
 * start-up serialization, the ready callback, both a parameter update and an in-place field edit
 * after rendering, a method whose result comes back from interop, and a property-selected event
 * that reaches both its callback and its C# event.
 */
using System.Text.Json;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class QueryBuilderTests : WidgetTestContext
{
    [Fact]
    public async Task QueryBuilderRendersInitializesAndForwardsCallsEventsAndCallbacks()
    {
        QueryBuilder ready = null;
        Event received = null;
        QueryBuilderPropertySelectedEventArgs selected = null;
        var name = new QueryBuilderField { Label = "Name", DataField = "name" };
        var cut = Render<QueryBuilder>(ps => ps
            .Add(c => c.Fields, new List<QueryBuilderField> { name })
            .Add(c => c.Value, new object[] { new object[] { "name", "=", "Ann" } })
            .Add(c => c.ApplyMode, QueryBuilderApplyMode.Immediately)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnPropertySelected, e => received = e));
        cut.Instance.PropertySelected += (sender, args) => selected = args;

        var element = cut.Find("smart-query-builder");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        // The field object is serialized as a "properties" wrapper holding only the label and
        // dataField that were set.
        Assert.Contains("\"fields\":[{\"properties\":{\"label\":\"Name\",\"dataField\":\"name\"}}]", properties);
        // Nested object arrays become plain nested JSON arrays.
        Assert.Contains("\"value\":[[\"name\",\"=\",\"Ann\"]]", properties);
        Assert.Contains("\"applyMode\":\"immediately\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Theme, "dark"));
        name.Label = "Full name";
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "theme" && (string)a[2] == "\"dark\"");
        // Editing the label of a field after rendering sends just that field, under the path
        // "fields.0.label", with the new text quoted.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "fields.0.label" && (string)a[2] == "\"Full name\"");

        JSInterop.Setup<string>("smartBlazor.invokeMethod", _ => true).SetResult("name = \"Ann\"");
        Assert.Equal("name = \"Ann\"", await cut.Instance.GetLinq());
        // GetLinq is forwarded as "getLinq" with an empty argument list, and returns the string
        // that was set up for the interop identifier.
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "getLinq" && (string)a[2] == "[]");

        await cut.InvokeAsync(() => cut.Instance.PropertySelectedHandler("{\"type\":\"propertySelected\",\"detail\":{\"label\":\"Name\",\"value\":\"name\"}}"));
        Assert.Equal("Name", selected.Label.ToString());
        // Label and Value both come from the detail JSON and are compared through ToString.
        Assert.Equal("name", selected.Value.ToString());
        Assert.Equal("propertySelected", received["type"].ToString());
    }
}
