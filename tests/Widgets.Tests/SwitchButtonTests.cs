/*
 * Renders a switch button with content, a switch mode and a click mode, plus callbacks for change,
 * checkValue and uncheckValue. It checks start-up properties, the ready callback, a property
 * update after a rerender, and that each of the three handlers builds typed args from its JSON
 * detail and also calls its callback. The callbacks share one list, so their order can be checked.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class SwitchButtonTests : WidgetTestContext
{
    [Fact]
    public async Task SwitchButtonRendersInitializesAndForwardsEvents()
    {
        SwitchButton ready = null;
        var received = new List<string>();
        SwitchButtonChangedEventArgs changed = null;
        SwitchButtonCheckValuedEventArgs checkedArgs = null;
        SwitchButtonUncheckValuedEventArgs uncheckedArgs = null;
        var cut = Render<SwitchButton>(ps => ps
            .Add(c => c.TrueContent, "On")
            .Add(c => c.SwitchMode, SwitchButtonSwitchMode.Drag)
            .Add(c => c.ClickMode, ClickMode.PressAndRelease)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => received.Add(e["type"].ToString()))
            .Add(c => c.OnCheckValue, e => received.Add(e["type"].ToString()))
            .Add(c => c.OnUncheckValue, e => received.Add(e["type"].ToString())));
        cut.Instance.Changed += (sender, a) => changed = a;
        cut.Instance.CheckValued += (sender, a) => checkedArgs = a;
        cut.Instance.UncheckValued += (sender, a) => uncheckedArgs = a;

        var element = cut.Find("smart-switch-button");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"trueContent\":\"On\"", properties);
        Assert.Contains("\"switchMode\":\"drag\"", properties);
        // The shared ClickMode enum is sent in camel case, so PressAndRelease becomes
        // "pressAndRelease".
        Assert.Contains("\"clickMode\":\"pressAndRelease\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);
        // Before its first render a switch button reports the value it was given.
        Assert.Equal(ClickMode.Press, new SwitchButton { ClickMode = ClickMode.Press }.ClickMode);

        cut.Render(ps => ps.Add(c => c.Orientation, Orientation.Vertical));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "orientation" && (string)a[2] == "\"vertical\"");

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"value\":true,\"oldValue\":false,\"changeType\":\"pointer\"}}"));
        // Value and OldValue come from JSON booleans and print as True and False, while ChangeType
        // stays the string "pointer".
        Assert.Equal("True False pointer", $"{changed.Value} {changed.OldValue} {changed.ChangeType}");
        await cut.InvokeAsync(() => cut.Instance.CheckValueHandler("{\"type\":\"checkValue\",\"detail\":{\"changeType\":\"api\"}}"));
        // The checkValue detail carries only changeType, and the typed args read it as "api".
        Assert.Equal("api", checkedArgs.ChangeType.ToString());
        await cut.InvokeAsync(() => cut.Instance.UncheckValueHandler("{\"type\":\"uncheckValue\",\"detail\":{\"changeType\":\"keyboard\"}}"));
        Assert.Equal("keyboard", uncheckedArgs.ChangeType.ToString());
        // Each handler calls its callback once, in the order the handlers were called.
        Assert.Equal(new[] { "change", "checkValue", "uncheckValue" }, received);
    }
}
