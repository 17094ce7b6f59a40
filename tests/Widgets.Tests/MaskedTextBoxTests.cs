/*
 * Checks that MaskedTextBox sends its mask and camel-case enum settings at init and pushes an enum
 * change after render. It also checks that its change, changing and validation payloads each reach
 * the matching callback and typed .NET event.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class MaskedTextBoxTests : WidgetTestContext
{
    [Fact]
    public async Task MaskedTextBoxRendersInitializesAndForwardsEvents()
    {
        MaskedTextBox ready = null;
        Event changed = null, changing = null, validation = null;
        MaskedTextBoxChangedEventArgs changedArgs = null;
        MaskedTextBoxChangingEventArgs changingArgs = null;
        MaskedTextBoxValidationedEventArgs validationArgs = null;
        var cut = Render<MaskedTextBox>(ps => ps
            .Add(c => c.Mask, "###-##")
            .Add(c => c.CutCopyMaskFormat, MaskedTextBoxCutCopyMaskFormat.IncludePrompt)
            .Add(c => c.EnterKeyBehavior, EnterKeyBehavior.ClearOnSubmit)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => changed = e)
            .Add(c => c.OnChanging, e => changing = e)
            .Add(c => c.OnValidation, e => validation = e));
        cut.Instance.Changed += (sender, args) => changedArgs = args;
        cut.Instance.Changing += (sender, args) => changingArgs = args;
        cut.Instance.Validationed += (sender, args) => validationArgs = args;

        var element = cut.Find("smart-masked-text-box");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"mask\":\"###-##\"", properties);
        // MaskedTextBoxCutCopyMaskFormat.IncludePrompt is expected as "includePrompt", and
        // EnterKeyBehavior.ClearOnSubmit as "clearOnSubmit".
        Assert.Contains("\"cutCopyMaskFormat\":\"includePrompt\"", properties);
        Assert.Contains("\"enterKeyBehavior\":\"clearOnSubmit\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.TextMaskFormat, MaskedTextBoxTextMaskFormat.IncludeLiterals));
        // The enum parameter set on re-render is pushed as quoted camel-case text.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "textMaskFormat" && (string)a[2] == "\"includeLiterals\"");

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"oldValue\":\"12\",\"value\":\"123\"}}"));
        // The change args expose the payload's value as NewValue, while the changing args below
        // expose it as Value.
        Assert.Equal(("12", "123"), (changedArgs.OldValue.ToString(), changedArgs.NewValue.ToString()));
        Assert.Equal("change", changed["type"].ToString());
        await cut.InvokeAsync(() => cut.Instance.ChangingHandler("{\"type\":\"changing\",\"detail\":{\"oldValue\":\"1\",\"value\":\"12\"}}"));
        Assert.Equal(("1", "12"), (changingArgs.OldValue.ToString(), changingArgs.Value.ToString()));
        Assert.Equal("changing", changing["type"].ToString());
        await cut.InvokeAsync(() => cut.Instance.ValidationHandler("{\"type\":\"validation\",\"detail\":{\"success\":true}}"));
        // The success flag in the detail becomes Success, and the callback gets the typed
        // validation detail under "Detail".
        Assert.Equal(true, validationArgs.Success);
        Assert.IsType<MaskedTextBoxValidationEventDetail>(validation["Detail"]);
    }
}
