/*
 * Renders a multi input with a data source and a query mode, then follows the same path as the
 * other widget tests: element id and title, start-up properties, the ready callback, a property
 * update after a rerender, forwarded methods, and a change event whose JSON detail carries both
 * the old and the new value and label.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class MultiInputTests : WidgetTestContext
{
    [Fact]
    public async Task MultiInputRendersInitializesAndForwardsCallsAndEvents()
    {
        MultiInput ready = null;
        Event changed = null;
        MultiInputChangedEventArgs args = null;
        var cut = Render<MultiInput>(ps => ps
            .Add(c => c.DataSource, new[] { "Red", "Blue" })
            .Add(c => c.QueryMode, MultiInputQueryMode.EqualsIgnoreCase)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => changed = e));
        cut.Instance.Changed += (sender, a) => args = a;

        var element = cut.Find("smart-multi-input");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[\"Red\",\"Blue\"]", properties);
        Assert.Contains("\"queryMode\":\"equalsIgnoreCase\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Separator, ";"));
        // String values are sent JSON-encoded, so the separator ; arrives as the quoted text
        // "\";\"", while booleans arrive bare, such as true.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "separator" && (string)a[2] == "\";\"");

        cut.Instance.Close();
        cut.Instance.EnsureVisible();
        cut.Instance.Open();
        cut.Instance.Select();
        Assert.Equal(new[] { "close", "ensureVisible", "open", "select" }, Calls("invokeMethod").Select(a => (string)a[1]));

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"oldValue\":\"Red\",\"value\":\"Red;Blue\",\"oldLabel\":\"Red\",\"label\":\"Red;Blue\"}}"));
        // The detail holds the separated text as a single string, so "Red;Blue" reaches the event
        // args unsplit.
        Assert.Equal(("Red", "Red;Blue", "Red", "Red;Blue"), (args.OldValue.ToString(), args.Value.ToString(), args.OldLabel.ToString(), args.Label));
        Assert.IsType<MultiInputChangeEventDetail>(changed["Detail"]);
    }
}
