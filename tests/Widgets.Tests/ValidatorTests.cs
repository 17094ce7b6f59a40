/*
 * Checks that the validator serializes its rules into the initComponent settings. Enum values go
 * out as qualified names, resolved by a mapping in the third argument, and callbacks go out as
 * "UID|HandlerName" strings. After render, changes to a rule push single property paths such as
 * rules.0.type, and OnCustomCallback routes a payload by id and name back to that rule's delegate.
 * For an ObservableCollection, changing one rule sends only that property, while adding a rule
 * resends the whole list.
 */
using System.Collections.ObjectModel;
using System.Text.Json;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class ValidatorTests : WidgetTestContext
{
    [Fact]
    public async Task ValidatorSendsRulesAsSettingsAndForwardsCallsCallbacksAndEvents()
    {
        Validator ready = null;
        Event received = null;
        ValidatorValidationChangedEventArgs changed = null;
        object validated = null, compared = null;
        // The rule's UID is the key that OnCustomCallback later uses to find this rule's
        // delegates.
        var rule = new ValidatorRule { Input = "#email", Type = ValidatorRuleType.Email, Message = "Not an e-mail", ValidationCallback = v => validated = v };
        var cut = Render<Validator>(ps => ps
            .Add(c => c.Rules, new List<ValidatorRule> { rule })
            .Add(c => c.ValidationSummarySelector, "#summary")
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnValidationChange, e => received = e));
        cut.Instance.ValidationChanged += (sender, a) => changed = a;

        var element = cut.Find("smart-validator");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        // Single asserts that initialization happens exactly once, with the enum mapping in
        // argument 2 and the properties in argument 3.
        var init = Calls("initComponent").Single();
        Assert.Contains("\"ValidatorRuleType.Email\":\"email\"", (string)init[2]);
        Assert.Contains("\"validationSummarySelector\":\"#summary\"", (string)init[3]);
        // Only properties the rule has set appear, so ComparisonTarget is absent until it is
        // assigned below.
        Assert.Contains($"\"rules\":[{{\"properties\":{{\"input\":\"#email\",\"type\":\"ValidatorRuleType.Email\",\"message\":\"Not an e-mail\",\"validationCallback\":\"{rule.UID}|ValidationCallbackHandler\"}}}}]", (string)init[3]);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        // No re-render follows, so these assignments on the rule alone must produce the
        // setPropertyValue calls.
        rule.Type = ValidatorRuleType.Phone;
        rule.ComparisonTarget = v => compared = v;
        // After render the type goes out as its mapped value "phone", not as the qualified name
        // used at init.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rules.0.type" && (string)a[2] == "\"phone\"");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rules.0.comparisonTarget" && (string)a[2] == $"\"{rule.UID}|ComparisonTargetHandler\"");

        // The callback receives arg0 from the detail, and the lambda's assignment returns that
        // same value, so "a@b" comes back as the result.
        Assert.Equal("a@b", cut.Instance.OnCustomCallback(JsonSerializer.Serialize(new { id = rule.UID, name = "ValidationCallbackHandler", detail = "{\"arg0\":\"a@b\"}" })));
        Assert.Equal("a@b", validated);
        cut.Instance.OnCustomCallback(JsonSerializer.Serialize(new { id = rule.UID, name = "ComparisonTargetHandler", detail = "{\"arg0\":\"#other\"}" }));
        Assert.Equal("#other", compared);

        cut.Instance.Reset();
        cut.Instance.Validate();
        // Only reset and validate have been invoked so far, in that order.
        Assert.Equal(new[] { "reset", "validate" }, Calls("invokeMethod").Select(a => (string)a[1]));
        // This setup replaces loose mode's default reply so that invokeMethod returns false, which
        // the callback overload of Validate then receives.
        JSInterop.Setup<object>("smartBlazor.invokeMethod", _ => true).SetResult(false);
        object result = null;
        await cut.InvokeAsync(() => cut.Instance.Validate(r => result = r));
        Assert.Equal(false, result);

        await cut.InvokeAsync(() => cut.Instance.ValidationChangeHandler("{\"type\":\"validationChange\",\"detail\":{\"result\":{\"isValid\":false}}}"));
        Assert.Contains("isValid", changed.Result.ToString());
        // The Event indexer exposes the typed detail object under the "Detail" key.
        Assert.IsType<ValidatorValidationChangeEventDetail>(received["Detail"]);
    }

    [Fact]
    public void ObservableRulesResendAllRulesOnAddAndForwardEachRulesChanges()
    {
        var first = new ValidatorRule { Input = "#name" };
        var rules = new ObservableCollection<ValidatorRule> { first };
        var cut = Render<Validator>(ps => ps.Add(c => c.Rules, rules));

        // Changing an existing rule sends only that one property.
        first.Message = "Required";
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rules.0.message" && (string)a[2] == "\"Required\"");
        // Adding to the collection resends the full list under "rules", and Last picks that most
        // recent send.
        rules.Add(new ValidatorRule { Input = "#zip", Type = ValidatorRuleType.ZipCode });
        var sent = (string)Calls("setPropertyValue").Last(a => (string)a[1] == "rules")[2];
        // The first rule keeps the message set above, and the new rule omits its unset message.
        Assert.Equal("[{\"properties\":{\"input\":\"#name\",\"message\":\"Required\"}},{\"properties\":{\"input\":\"#zip\",\"type\":\"ValidatorRuleType.ZipCode\"}}]", sent);
    }
}
