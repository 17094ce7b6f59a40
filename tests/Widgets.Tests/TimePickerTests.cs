/*
 * Renders the time picker in the shared test context and checks several things in one pass. Its
 * enum parameters reach initComponent as mapped strings, and OnComponentReady hands the instance
 * to OnReady. Later parameter changes and method calls become setPropertyValue and invokeMethod
 * calls, and one browser change payload raises both the Changed event and OnChange.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class TimePickerTests : WidgetTestContext
{
    [Fact]
    public async Task TimePickerRendersInitializesAndForwardsCallsAndEvents()
    {
        TimePicker ready = null;
        Event changed = null;
        TimePickerChangedEventArgs args = null;
        // Each capture stays null until its callback fires, so each later assertion also proves
        // that its callback ran.
        var cut = Render<TimePicker>(ps => ps
            .Add(c => c.Format, TimePickerFormat.Two4Hour)
            .Add(c => c.Selection, TimePickerSelection.Minute)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => changed = e));
        // Changed is a .NET event separate from the OnChange parameter, and the test checks both
        // after a single handler call.
        cut.Instance.Changed += (sender, a) => args = a;

        var element = cut.Find("smart-time-picker");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"format\":\"24-hour\"", properties);
        Assert.Contains("\"selection\":\"minute\"", properties);

        // Called directly in place of the browser's ready notification.
        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.View, ViewLayout.Landscape));
        // The value travels JSON-encoded, which is why the expected string keeps its quotes.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "view" && (string)a[2] == "\"landscape\"");

        cut.Instance.SetHours(14);
        cut.Instance.SetMinutes(30);
        // Method arguments are sent as a JSON array, so SetHours(14) arrives as "[14]".
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "setHours" && (string)a[2] == "[14]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "setMinutes" && (string)a[2] == "[30]");

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"oldValue\":\"10:00\",\"value\":\"14:30\"}}"));
        Assert.Equal(("10:00", "14:30"), (args.OldValue.ToString(), args.Value.ToString()));
        Assert.Equal("change", changed["type"].ToString());
    }
}
