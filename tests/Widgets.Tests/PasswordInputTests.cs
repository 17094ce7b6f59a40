/*
 * Renders a password input with a minimum length and a placeholder, and checks that the change and
 * changing events each reach two listeners. The EventCallback (OnChange or OnChanging) gets the
 * raw Event, and the C# event (Changed or Changing) gets typed args built from the JSON detail.
 * Along the way the test also covers the element id and title, start-up properties, the ready
 * callback, a property update and a forwarded method.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class PasswordInputTests : WidgetTestContext
{
    [Fact]
    public async Task PasswordInputRendersInitializesAndForwardsCallsAndEvents()
    {
        PasswordInput ready = null;
        Event changed = null, changing = null;
        PasswordInputChangedEventArgs changedArgs = null;
        PasswordInputChangingEventArgs changingArgs = null;
        var cut = Render<PasswordInput>(ps => ps
            .Add(c => c.MinLength, 8)
            .Add(c => c.Placeholder, "Secret")
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => changed = e)
            .Add(c => c.OnChanging, e => changing = e));
        cut.Instance.Changed += (sender, args) => changedArgs = args;
        cut.Instance.Changing += (sender, args) => changingArgs = args;

        var element = cut.Find("smart-password-input");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        // Numbers are serialized without quotes, so MinLength 8 appears as "minLength":8.
        Assert.Contains("\"minLength\":8", properties);
        Assert.Contains("\"placeholder\":\"Secret\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.RightToLeft, true));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rightToLeft" && (string)a[2] == "true");

        cut.Instance.Select();
        // A method with no arguments still sends an argument list, serialized as the empty JSON
        // array "[]".
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "select" && (string)a[2] == "[]");

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"oldValue\":\"a\",\"value\":\"ab\"}}"));
        Assert.Equal(("a", "ab"), (changedArgs.OldValue.ToString(), changedArgs.Value.ToString()));
        // The callback receives the Event as a dictionary, and its "type" entry holds the event
        // name from the payload.
        Assert.Equal("change", changed["type"].ToString());
        await cut.InvokeAsync(() => cut.Instance.ChangingHandler("{\"type\":\"changing\",\"detail\":{\"oldValue\":\"ab\",\"value\":\"abc\"}}"));
        Assert.Equal(("ab", "abc"), (changingArgs.OldValue.ToString(), changingArgs.Value.ToString()));
        Assert.Equal("changing", changing["type"].ToString());
    }
}
