/*
 * Renders a DropDownButton and checks that its parameters reach the rendered element and its
 * initial properties as camel-cased JSON. It then checks that later parameter changes, method
 * calls and results pass through the recorded JS interop calls. Finally it feeds a raw JSON event
 * to the handler and checks that both the callback and the .NET event receive it.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class DropDownButtonTests : WidgetTestContext
{
    [Fact]
    public async Task DropDownButtonRendersInitializesAndForwardsCallsAndEvents()
    {
        // The default is None, so the Both passed below is what the initial properties must show.
        Assert.Equal(ResizeMode.None, new DropDownButton().ResizeMode);
        DropDownButton ready = null;
        Event received = null;
        DropDownButtonResizeStartedEventArgs started = null;
        var cut = Render<DropDownButton>(ps => ps
            .Add(c => c.Label, "Menu")
            .Add(c => c.DropDownOpenMode, DropDownOpenMode.DropDownButton)
            .Add(c => c.ResizeMode, ResizeMode.Both)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnResizeStart, e => received = e)
            .AddChildContent("<p>Inside</p>"));
        // The .NET event only has to be attached before ResizeStartHandler runs, so subscribing
        // after render is enough.
        cut.Instance.ResizeStarted += (sender, args) => started = args;

        var element = cut.Find("smart-drop-down-button");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        Assert.Equal("Inside", element.QuerySelector("p").TextContent);
        var properties = InitProperties(element.Id);
        Assert.Contains("\"label\":\"Menu\"", properties);
        // Enum values appear as lower-camel strings here, e.g. DropDownButton becomes
        // dropDownButton.
        Assert.Contains("\"dropDownOpenMode\":\"dropDownButton\"", properties);
        Assert.Contains("\"resizeMode\":\"both\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        // Only Placeholder is sent again, and its value travels JSON-encoded, which is why the
        // expected argument keeps its quotes.
        cut.Render(ps => ps.Add(c => c.Placeholder, "Choose"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "placeholder" && (string)a[2] == "\"Choose\"");

        cut.Instance.Open();
        cut.Instance.ScrollTo(10, 20);
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "open");
        // Both ScrollTo arguments go as one JSON array string, so 10 and 20 become "[10,20]".
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "scrollTo" && (string)a[2] == "[10,20]");

        // This setup matches any invokeMethod call and must come before RemoveChild, whose awaited
        // result is the value JS returns.
        JSInterop.Setup<object>("smartBlazor.invokeMethod", _ => true).SetResult("removed");
        Assert.Equal("removed", await cut.Instance.RemoveChild("node"));

        // The handler runs on the renderer's dispatcher, and detail.position surfaces as Position,
        // read dynamically, while the callback gets the whole event indexed by "type".
        await cut.InvokeAsync(() => cut.Instance.ResizeStartHandler("{\"type\":\"resizeStart\",\"detail\":{\"position\":{\"left\":5}}}"));
        Assert.Equal("5", ((dynamic)started.Position).left.ToString());
        Assert.Equal("resizeStart", received["type"].ToString());
    }
}
