/*
 * Two tests of the ComboBox wrapper. The first checks the serialized initial properties, the ready
 * callback, a pushed placeholder and the forwarded Update and Close calls. It also checks a
 * GetItem result returned through invokeMethod and a change payload raising Changed and OnChange.
 * The second checks that enum getters give defaults before any render and map element text back to
 * enum members.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class ComboBoxTests : WidgetTestContext
{
    [Fact]
    public async Task ComboBoxRendersInitializesAndForwardsCallsAndEvents()
    {
        ComboBox ready = null;
        Event received = null;
        ComboBoxChangedEventArgs changed = null;
        var cut = Render<ComboBox>(ps => ps
            .Add(c => c.DataSource, new[] { "Oak", "Elm" })
            .Add(c => c.SelectedValues, new[] { "Elm" })
            .Add(c => c.AutoComplete, AutoComplete.Inline)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => received = e));
        cut.Instance.Changed += (sender, args) => changed = args;

        var element = cut.Find("smart-combo-box");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[\"Oak\",\"Elm\"]", properties);
        Assert.Contains("\"selectedValues\":[\"Elm\"]", properties);
        // AutoComplete.Inline is expected as the element text inline.
        Assert.Contains("\"autoComplete\":\"inline\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Placeholder, "Tree"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "placeholder" && (string)a[2] == "\"Tree\"");

        cut.Instance.Update(1, "Ash");
        cut.Instance.Close();
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "update" && (string)a[2] == "[1,\"Ash\"]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "close");

        // Every invokeMethod call now resolves to Oak item, which GetItem returns as its result.
        JSInterop.Setup<object>("smartBlazor.invokeMethod", _ => true).SetResult("Oak item");
        Assert.Equal("Oak item", await cut.Instance.GetItem("Oak"));

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"index\":0,\"label\":\"Oak\"}}"));
        Assert.Equal(0L, changed.Index);
        Assert.Equal("Oak", changed.Label);
        Assert.Equal("change", received["type"].ToString());
    }

    [Fact]
    public async Task EnumGettersMapTheElementsTextBackAndHaveDefaultsBeforeRender()
    {
        var unrendered = new ComboBox();
        // A component that was never rendered reports None for these enums.
        Assert.Equal(ComboBoxEscKeyMode.None, unrendered.EscKeyMode);
        Assert.Equal(ResizeMode.None, unrendered.ResizeMode);
        Assert.Equal(AutoComplete.None, unrendered.AutoComplete);

        var cut = Render<ComboBox>(ps => ps.Add(c => c.EscKeyMode, ComboBoxEscKeyMode.ClearValue));
        Assert.Equal(ComboBoxEscKeyMode.ClearValue, cut.Instance.EscKeyMode);
        // The page reports previousValue as text, and the getter maps it back to PreviousValue.
        await cut.Instance.UpdateProperty("{\"name\":\"escKeyMode\",\"value\":\"previousValue\"}");
        Assert.Equal(ComboBoxEscKeyMode.PreviousValue, cut.Instance.EscKeyMode);
    }
}
