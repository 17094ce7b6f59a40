/*
 * Renders a Card with theme, right-to-left and swipe-left callbacks. It then checks the initial
 * properties, the ready callback, a pushed theme change and a swipe payload reaching both
 * SwipedLeft and OnSwipeleft.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class CardTests : WidgetTestContext
{
    [Fact]
    public void CardRendersInitializesAndForwardsSwipes()
    {
        Card ready = null;
        Event received = null;
        var cut = Render<Card>(ps => ps
            .Add(c => c.Theme, "dark")
            .Add(c => c.RightToLeft, true)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnSwipeleft, e => received = e));
        var swiped = 0;
        cut.Instance.SwipedLeft += (sender, args) => swiped++;

        var element = cut.Find("smart-card");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"theme\":\"dark\"", properties);
        Assert.Contains("\"rightToLeft\":true", properties);
        // The swipeleft listener is already registered at first render, before ready, under the
        // name of its handler method.
        Assert.Contains(Calls("addEventHandler"), a => (string)a[1] == "swipeleft" && (string)a[2] == "SwipeleftHandler");

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Theme, "light"));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "theme" && (string)a[2] == "\"light\"");

        cut.InvokeAsync(() => cut.Instance.SwipeleftHandler("{\"type\":\"swipeleft\",\"detail\":{}}"));
        // One payload raises SwipedLeft exactly once.
        Assert.Equal(1, swiped);
        Assert.Equal("swipeleft", received["type"].ToString());
    }
}
