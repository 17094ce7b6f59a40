/*
 * Renders a multi combo input with a data source and two enum options, then checks it end to end:
 * the element's id and title, the serialized start-up properties, the ready callback, property
 * updates after a rerender, method forwarding, and a change event arriving as JSON. Enum values
 * reach the element as camel-case strings, so One is sent as "one" and StartsWith as "startsWith".
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class MultiComboInputTests : WidgetTestContext
{
    [Fact]
    public async Task MultiComboInputRendersInitializesAndForwardsCallsAndEvents()
    {
        MultiComboInput ready = null;
        Event changed = null;
        MultiComboInputChangedEventArgs args = null;
        var cut = Render<MultiComboInput>(ps => ps
            .Add(c => c.DataSource, new[] { "Tea", "Milk" })
            .Add(c => c.InputTagsMode, MultiComboInputInputTagsMode.One)
            .Add(c => c.QueryMode, MultiComboInputQueryMode.StartsWith)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => changed = e));
        // The handler can be attached after rendering because Changed is raised only later, when
        // ChangeHandler is called.
        cut.Instance.Changed += (sender, a) => args = a;

        var element = cut.Find("smart-multi-combo-input");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[\"Tea\",\"Milk\"]", properties);
        Assert.Contains("\"inputTagsMode\":\"one\"", properties);
        Assert.Contains("\"queryMode\":\"startsWith\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.SelectAll, true));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "selectAll" && (string)a[2] == "true");

        cut.Instance.Close();
        cut.Instance.EnsureVisible();
        cut.Instance.Open();
        cut.Instance.Select();
        // Assert.Equal compares the whole sequence, so these four must be the only invokeMethod
        // calls recorded, in the order they were made, with the method name as the second
        // argument.
        Assert.Equal(new[] { "close", "ensureVisible", "open", "select" }, Calls("invokeMethod").Select(a => (string)a[1]));

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"oldValue\":\"\",\"value\":\"Tea\",\"oldLabel\":\"\",\"label\":\"Tea\"}}"));
        // Value is an object and is compared through ToString, while Label is compared directly.
        Assert.Equal(("Tea", "Tea"), (args.Value.ToString(), args.Label));
        Assert.IsType<MultiComboInputChangeEventDetail>(changed["Detail"]);
    }
}
