/*
 * Renders an Accordion through the shared test context and checks the whole round trip. The
 * initial properties must be serialized to JSON and the ready callback must fire. A parameter
 * change must be pushed as setPropertyValue, and method calls must be forwarded as invokeMethod
 * with JSON-array arguments. An expand payload must reach both the C# Expanded event and the
 * OnExpand callback.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class AccordionTests : WidgetTestContext
{
    [Fact]
    public void AccordionRendersInitializesAndForwardsCallsAndEvents()
    {
        Accordion ready = null;
        Event received = null;
        AccordionExpandedEventArgs expanded = null;
        var cut = Render<Accordion>(ps => ps
            .Add(c => c.DataSource, new List<object> { new { label = "One", content = "1" } })
            .Add(c => c.ExpandedIndexes, new[] { 0 })
            .Add(c => c.ExpandMode, AccordionExpandMode.Multiple)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnExpand, e => received = e));
        cut.Instance.Expanded += (sender, args) => expanded = args;

        var element = cut.Find("smart-accordion");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[{\"label\":\"One\",\"content\":\"1\"}]", properties);
        Assert.Contains("\"expandedIndexes\":[0]", properties);
        // The enum is expected as the lower-case element text, not its C# member name.
        Assert.Contains("\"expandMode\":\"multiple\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Reorder, true));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "reorder" && (string)a[2] == "true");

        cut.Instance.Expand(1);
        cut.Instance.Insert(1, new { label = "Two" });
        // Arguments go as one JSON array string: Insert(1, {label: Two}) becomes
        // [1,{"label":"Two"}].
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "expand" && (string)a[2] == "[1]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "insert" && (string)a[2] == "[1,{\"label\":\"Two\"}]");

        cut.InvokeAsync(() => cut.Instance.ExpandHandler("{\"type\":\"expand\",\"detail\":{\"index\":0,\"label\":\"One\",\"content\":\"1\",\"position\":2}}"));
        // Integer detail fields come back as long, hence 0L and 2L.
        Assert.Equal(0L, expanded.Index);
        Assert.Equal("One", expanded.Label);
        Assert.Equal(2L, expanded.Position);
        Assert.Equal("expand", received["type"].ToString());
    }
}
