/*
 * Renders a password text box with a label and a tooltip position, then checks start-up
 * properties, the ready callback, a property update after a rerender, the forwarded Reset method,
 * and the change and changing events. Each event reaches both its EventCallback and its C# event,
 * and old and new values are read from the JSON detail.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class PasswordTextBoxTests : WidgetTestContext
{
    [Fact]
    public async Task PasswordTextBoxRendersInitializesAndForwardsCallsAndEvents()
    {
        PasswordTextBox ready = null;
        Event changed = null, changing = null;
        PasswordTextBoxChangedEventArgs changedArgs = null;
        PasswordTextBoxChangingEventArgs changingArgs = null;
        var cut = Render<PasswordTextBox>(ps => ps
            .Add(c => c.Label, "Password")
            .Add(c => c.TooltipPosition, PasswordTextBoxTooltipPosition.Bottom)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => changed = e)
            .Add(c => c.OnChanging, e => changing = e));
        cut.Instance.Changed += (sender, args) => changedArgs = args;
        cut.Instance.Changing += (sender, args) => changingArgs = args;

        var element = cut.Find("smart-password-text-box");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"label\":\"Password\"", properties);
        // TooltipPosition.Bottom is sent as the camel-case string "bottom".
        Assert.Contains("\"tooltipPosition\":\"bottom\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.EnterKeyBehavior, EnterKeyBehavior.ClearOnSubmit));
        // The shared EnterKeyBehavior enum follows the same camel-case rule as the
        // component-specific enums: ClearOnSubmit is sent as "clearOnSubmit", quoted because the
        // value is JSON.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "enterKeyBehavior" && (string)a[2] == "\"clearOnSubmit\"");

        cut.Instance.Reset();
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "reset" && (string)a[2] == "[]");

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"oldValue\":\"x\",\"value\":\"xy\"}}"));
        // The handler splits the detail into typed args: oldValue "x" and value "xy" become
        // OldValue and Value.
        Assert.Equal(("x", "xy"), (changedArgs.OldValue.ToString(), changedArgs.Value.ToString()));
        Assert.Equal("change", changed["type"].ToString());
        await cut.InvokeAsync(() => cut.Instance.ChangingHandler("{\"type\":\"changing\",\"detail\":{\"oldValue\":\"xy\",\"value\":\"xyz\"}}"));
        Assert.Equal(("xy", "xyz"), (changingArgs.OldValue.ToString(), changingArgs.Value.ToString()));
        // The changing event travels on its own path, so changingArgs and the changing Event stay
        // separate from the change event above.
        Assert.Equal("changing", changing["type"].ToString());
    }
}
