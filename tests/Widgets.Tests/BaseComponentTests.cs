/*
 * Tests shared BaseComponent behaviour, with Card as the concrete widget. It covers property
 * updates from the page, reads and writes through the element, class and focus calls, and pausing
 * pushes while an event callback runs. It also covers custom callbacks routed to a registered
 * settings object and delegate creation in Utilities. Calls and the JS interop setups come from
 * the shared test context.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class BaseComponentTests : WidgetTestContext
{
    /// <summary>A settings object whose methods the script calls back.</summary>
    public class Formatter : IUtility
    {
        public Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Holds the last arguments Touch received; Clear resets it to null, which the test checks.
        /// </summary>
        public object[] Received;
        /// <summary>
        /// Registers this object under the id Smart1000, so OnCustomCallback payloads with that id
        /// reach it.
        /// </summary>
        public void Initialize(BaseComponent component) => component.customCallbacks.Add("Smart1000", this);
        /// <summary>
        /// Takes one argument of each kind the callback decodes: int, double, string, bool, null
        /// and a nested object read as a dictionary. For the test payload it returns
        /// 3:2.5:x:True:True:7.
        /// </summary>
        public string Format(int index, double value, string text, bool flag, object missing, object nested)
            => $"{index}:{value}:{text}:{flag}:{missing == null}:{((Dictionary<string, object>)nested)["a"]}";
        public void Touch(object first, object second) => Received = new[] { first, second };
        public void Clear() => Received = null;
    }

    IRenderedComponent<Card> RenderCard() => Render<Card>(ps => ps.Add(c => c.Theme, "dark").Add(c => c.RightToLeft, false));

    [Fact]
    public async Task UpdatePropertyKeepsTheCachedTypeAndTakesTheTypeWordForNewNames()
    {
        var card = RenderCard().Instance;

        // UpdateProperty parses the name and value, stores the value and hands it back, so the
        // awaited result is the new theme.
        Assert.Equal("light", await (Task<object>)card.UpdateProperty("{\"name\":\"theme\",\"value\":\"light\"}"));
        Assert.Equal("light", card.Theme);
        await card.UpdateProperty("{\"name\":\"rightToLeft\",\"value\":true}");
        Assert.True(card.RightToLeft);

        // For names the component does not define, the type word picks the conversion: array turns
        // the text [1,2] into an int array.
        await card.UpdateProperty("{\"name\":\"selectedIndexes\",\"value\":\"[1,2]\",\"type\":\"array\"}");
        await card.UpdateProperty("{\"name\":\"count\",\"value\":3,\"type\":\"int\"}");
        // A server whose culture writes decimals with a comma still reads the page's numbers.
        var comma = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        comma.NumberFormat.NumberGroupSeparator = ".";
        System.Globalization.CultureInfo.CurrentCulture = comma;
        // With no type word, the stored value becomes the double 2.5, replacing the int set just
        // before.
        await card.UpdateProperty("{\"name\":\"count\",\"value\":2.5}");
        // Set back to invariant culture before the remaining updates.
        System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        await card.UpdateProperty("{\"name\":\"labels\",\"value\":\"[\\\"a\\\"]\",\"type\":\"array\"}");
        await card.UpdateProperty("{\"name\":\"when\",\"value\":\"2026-01-02\",\"type\":\"date\"}");
        // The private properties dictionary is read by reflection to see what each update stored.
        var properties = (Dictionary<string, object>)typeof(BaseComponent).GetField("properties", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(card);
        Assert.Equal(new[] { 1, 2 }, properties["selectedIndexes"]);
        Assert.Equal(2.5, properties["count"]);
        Assert.Equal(new[] { "a" }, properties["labels"]);
        // The date type word yields a DateTime rather than the raw string.
        Assert.Equal(new DateTime(2026, 1, 2), properties["when"]);
    }

    [Fact]
    public async Task GetAndSetPropertyGoThroughTheElement()
    {
        var card = RenderCard().Instance;
        // Any getPropertyValue call now resolves to blue.
        JSInterop.Setup<string>("smartBlazor.getPropertyValue", _ => true).SetResult("blue");

        Assert.Equal("blue", await card.GetProperty<string>("Theme"));
        // The property name is sent in camelCase, together with the name UpdateProperty.
        Assert.Contains(Calls("getPropertyValue"), a => (string)a[1] == "theme" && (string)a[2] == "UpdateProperty");

        Assert.True(card.SetProperty("Theme", "red"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "theme" && (string)a[2] == "\"red\"");
        // Setting the same value again returns false and sends nothing, so only one
        // setPropertyValue for theme exists.
        Assert.False(card.SetProperty("Theme", "red"));
        Assert.Single(Calls("setPropertyValue"), a => (string)a[1] == "theme");

        // Before the first render nothing is cached, and a value set to null can be set again.
        Assert.True(new Card().SetProperty("Theme", "red"));
        card.Style = null;
        card.Style = "color: red";
        // Values are sent as JSON text, so strings arrive quoted.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "style" && (string)a[2] == "\"color: red\"");
    }

    [Fact]
    public void ClassesAndFocusReachTheElement()
    {
        var card = RenderCard().Instance;
        card.AddClass("wide");
        card.RemoveClass("narrow");
        card.Focus();
        card.Blur();

        // Each call passes the class name as its second argument.
        Assert.Equal("wide", Calls("addClass").Single()[1]);
        Assert.Equal("narrow", Calls("removeClass").Single()[1]);
        // Focus and Blur are forwarded as invokeMethod calls, in call order, and are the only such
        // calls.
        Assert.Equal(new[] { "focus", "blur" }, Calls("invokeMethod").Select(a => (string)a[1]));
    }

    [Fact]
    public void ResizeHandlerPausesPushesWhileTheCallbackRuns()
    {
        Card card = null;
        // The callback writes Theme on the component while the resize event is being handled.
        var cut = Render<Card>(ps => ps.Add(c => c.OnResize, e => card.Theme = "inside"));
        card = cut.Instance;

        cut.InvokeAsync(() => card.ResizeHandler("{\"type\":\"resize\",\"detail\":{}}"));
        Assert.Equal("inside", card.Theme);
        // A property set inside the handler is not pushed to the element.
        Assert.DoesNotContain(Calls("setPropertyValue"), a => (string)a[1] == "theme");

        card.Theme = "after";
        // Once the handler has returned, setting Theme pushes again.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "theme");
    }

    [Fact]
    public void CustomCallbacksReachTheRegisteredSettingsObject()
    {
        var card = RenderCard().Instance;
        var formatter = new Formatter();
        formatter.Initialize(card);

        // The detail is a JSON string whose keys a0 to a5 are the method's arguments in order.
        var answer = card.OnCustomCallback("{\"id\":\"Smart1000\",\"name\":\"Format\",\"detail\":\"{\\\"a0\\\":3,\\\"a1\\\":2.5,\\\"a2\\\":\\\"x\\\",\\\"a3\\\":true,\\\"a4\\\":null,\\\"a5\\\":{\\\"a\\\":7}}\"}");
        Assert.Equal("3:2.5:x:True:True:7", answer);

        // A method without a result hands the first argument back; an empty object stays raw JSON.
        Assert.Equal("first", card.OnCustomCallback("{\"id\":\"Smart1000\",\"name\":\"Touch\",\"detail\":\"{\\\"a0\\\":\\\"first\\\",\\\"a1\\\":{}}\"}"));
        Assert.Equal("{}", formatter.Received[1]);
        // Clear takes no arguments and returns nothing, so the answer is null.
        Assert.Null(card.OnCustomCallback("{\"id\":\"Smart1000\",\"name\":\"Clear\",\"detail\":\"{}\"}"));
        Assert.Null(formatter.Received);

        // An id with no registered object gives null.
        Assert.Null(card.OnCustomCallback("{\"id\":\"Unknown\",\"name\":\"Touch\",\"detail\":\"{\\\"a0\\\":1}\"}"));
    }

    [Fact]
    public void CreateDelegateCallsAnySignature()
    {
        var formatter = new Formatter();
        var touch = Utilities.CreateDelegate(typeof(Formatter).GetMethod("Touch"), formatter);
        // A void method yields null from DynamicInvoke, yet the arguments still arrive.
        Assert.Null(touch.DynamicInvoke(1, "b"));
        Assert.Equal(new object[] { 1, "b" }, formatter.Received);

        var text = Utilities.CreateDelegate(typeof(object).GetMethod("ToString"), formatter);
        // ToString bound to a Formatter, which does not override it, returns the type's full name.
        Assert.Equal(typeof(Formatter).FullName, text.DynamicInvoke());
    }
}
