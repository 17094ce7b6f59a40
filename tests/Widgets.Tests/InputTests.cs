/*
 * Checks that the input-style widgets render their custom element, send initial parameters in the
 * element's init call, push later parameter changes and method calls through JS interop, and turn
 * JSON event payloads into callbacks and typed .NET events. Each test renders through the shared
 * test context and then reads the recorded interop calls with Calls and InitProperties. In those
 * records the first argument is the element id, the second a property, method or event name, and
 * the third a JSON-serialized value. Handlers are invoked inside cut.InvokeAsync so they run on
 * the renderer's dispatcher.
 */
using System.Collections.ObjectModel;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class InputTests : WidgetTestContext
{
    [Fact]
    public async Task InputRendersInitializesAndForwardsCallsAndEvents()
    {
        // These locals are filled by the callbacks and event subscriptions below, so each
        // forwarding path can be asserted on its own; any path that never fires leaves its local
        // null.
        Input ready = null;
        Event changed = null, changing = null;
        InputChangedEventArgs changedArgs = null;
        InputChangingEventArgs changingArgs = null;
        var cut = Render<Input>(ps => ps
            .Add(c => c.Placeholder, "City")
            .Add(c => c.QueryMode, InputQueryMode.StartsWith)
            .Add(c => c.DropDownButtonPosition, DropDownButtonPosition.Left)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => changed = e)
            .Add(c => c.OnChanging, e => changing = e));
        // Changed and Changing are ordinary .NET events, separate from the OnChange and OnChanging
        // callbacks; subscribing to both shows that one payload reaches each of them.
        cut.Instance.Changed += (sender, args) => changedArgs = args;
        cut.Instance.Changing += (sender, args) => changingArgs = args;

        var element = cut.Find("smart-input");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        // Enum parameters are expected as camel-case text: InputQueryMode.StartsWith appears as
        // "startsWith" and DropDownButtonPosition.Left as "left".
        var properties = InitProperties(element.Id);
        Assert.Contains("\"placeholder\":\"City\"", properties);
        Assert.Contains("\"queryMode\":\"startsWith\"", properties);
        Assert.Contains("\"dropDownButtonPosition\":\"left\"", properties);

        // Called directly to stand for the element's ready notification; after it, OnReady must
        // have received this exact instance and the change handler must be registered by its .NET
        // method name.
        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);
        Assert.Contains(Calls("addEventHandler"), a => (string)a[1] == "change" && (string)a[2] == "ChangeHandler");

        // Re-rendering with only Value set counts as a parameter change; the string is pushed as
        // JSON text, so Oslo arrives with its quotes.
        cut.Render(ps => ps.Add(c => c.Value, "Oslo"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "value" && (string)a[2] == "\"Oslo\"");

        cut.Instance.Close();
        cut.Instance.EnsureVisible();
        cut.Instance.Open();
        cut.Instance.Select();
        // Comparing the exact sequence shows that each call is forwarded at once, in call order,
        // under its camel-case method name.
        Assert.Equal(new[] { "close", "ensureVisible", "open", "select" }, Calls("invokeMethod").Select(a => (string)a[1]));

        // The detail's oldValue, value, oldLabel and label fill the typed args, while the
        // callback's Event carries the typed detail object under "Detail".
        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"oldValue\":\"a\",\"value\":\"b\",\"oldLabel\":\"A\",\"label\":\"B\"}}"));
        Assert.Equal(("a", "b", "A", "B"), (changedArgs.OldValue.ToString(), changedArgs.Value.ToString(), changedArgs.OldLabel.ToString(), changedArgs.Label.ToString()));
        Assert.IsType<InputChangeEventDetail>(changed["Detail"]);
        await cut.InvokeAsync(() => cut.Instance.ChangingHandler("{\"type\":\"changing\",\"detail\":{\"oldValue\":\"b\",\"value\":\"c\"}}"));
        Assert.Equal(("b", "c"), (changingArgs.OldValue.ToString(), changingArgs.Value.ToString()));
        Assert.Equal("changing", changing["type"].ToString());
    }

    [Fact]
    public async Task EnumGettersHaveDefaultsBeforeRenderAndMapTheElementsTextBack()
    {
        // These instances are never rendered, so each getter shows its widget's default enum value
        // before any element exists.
        Assert.Equal(InputQueryMode.ContainsIgnoreCase, new Input().QueryMode);
        Assert.Equal(DropDownButtonPosition.Right, new MultiInput().DropDownButtonPosition);
        Assert.Equal(MultiComboInputInputTagsMode.Many, new MultiComboInput().InputTagsMode);
        Assert.Equal(EnterKeyBehavior.Submit, new MaskedTextBox().EnterKeyBehavior);
        Assert.Equal(PasswordTextBoxTooltipPosition.Top, new PasswordTextBox().TooltipPosition);
        Assert.Equal(TimePickerFormat.TwelveHour, new TimePicker().Format);
        Assert.Equal(SwitchButtonSwitchMode.Default, new SwitchButton().SwitchMode);

        var input = Render<Input>(ps => ps.Add(c => c.QueryMode, InputQueryMode.Contains)).Instance;
        // UpdateProperty takes the element's JSON notice; the text "endsWithIgnoreCase" is mapped
        // back to the enum and replaces the rendered Contains.
        await input.UpdateProperty("{\"name\":\"queryMode\",\"value\":\"endsWithIgnoreCase\"}");
        Assert.Equal(InputQueryMode.EndsWithIgnoreCase, input.QueryMode);
        var picker = Render<TimePicker>(ps => ps.Add(c => c.View, ViewLayout.Landscape)).Instance;
        await picker.UpdateProperty("{\"name\":\"view\",\"value\":\"portrait\"}");
        Assert.Equal(ViewLayout.Portrait, picker.View);
    }

    [Fact]
    public async Task HandlersWithoutADetailReachOnlyTheCallback()
    {
        var received = new List<string>();
        var raised = 0;
        // This payload has a type but no detail object.
        const string bare = "{\"type\":\"change\"}";
        var cut = Render<Input>(ps => ps.Add(c => c.OnChange, e => received.Add("input")));
        var input = cut.Instance;
        input.Changed += (s, a) => raised++;
        var masked = Render<MaskedTextBox>(ps => ps.Add(c => c.OnValidation, e => received.Add("masked"))).Instance;
        masked.Validationed += (s, a) => raised++;
        var password = Render<PasswordInput>(ps => ps.Add(c => c.OnChanging, e => received.Add("password"))).Instance;
        password.Changing += (s, a) => raised++;
        var combo = Render<MultiComboInput>(ps => ps.Add(c => c.OnChange, e => received.Add("combo"))).Instance;
        combo.Changed += (s, a) => raised++;
        var toggle = Render<SwitchButton>(ps => ps.Add(c => c.OnUncheckValue, e => received.Add("switch"))).Instance;
        toggle.UncheckValued += (s, a) => raised++;
        var validator = Render<Validator>(ps => ps.Add(c => c.OnValidationChange, e => received.Add("validator"))).Instance;
        validator.ValidationChanged += (s, a) => raised++;

        // All six handlers run in one dispatcher call, so the callback list must show them in
        // exactly this invocation order.
        await cut.InvokeAsync(() =>
        {
            input.ChangeHandler(bare);
            masked.ValidationHandler(bare);
            password.ChangingHandler(bare);
            combo.ChangeHandler(bare);
            toggle.UncheckValueHandler(bare);
            validator.ValidationChangeHandler(bare);
        });
        Assert.Equal(new[] { "input", "masked", "password", "combo", "switch", "validator" }, received);
        // None of the six typed events fire when the payload has no detail, even though every
        // callback above ran.
        Assert.Equal(0, raised);
    }

    [Fact]
    public void ObservableDataSourcesPushTheWholeListOnEachChange()
    {
        // One collection is shared by three widgets, so a single change must reach all of them.
        var items = new ObservableCollection<object> { "A" };
        var ids = new[]
        {
            Render<Input>(ps => ps.Add(c => c.DataSource, items)).Instance.ElementId,
            Render<MultiInput>(ps => ps.Add(c => c.DataSource, items)).Instance.ElementId,
            Render<MultiComboInput>(ps => ps.Add(c => c.DataSource, items)).Instance.ElementId
        };

        // Adding one item must make each widget resend the whole list ["A","B"], not just the new
        // item, once per widget and in render order.
        items.Add("B");
        Assert.Equal(ids, Calls("setPropertyValue").Where(a => (string)a[1] == "dataSource" && (string)a[2] == "[\"A\",\"B\"]").Select(a => (string)a[0]));
    }
}
