/*
 * Renders a Carousel in 3D display mode and checks the initial properties and the ready callback.
 * It also checks a pushed Interval change, the forwarded SlideTo and Next calls, and a change
 * payload raising both Changed and OnChange.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class CarouselTests : WidgetTestContext
{
    [Fact]
    public void CarouselRendersInitializesAndForwardsCallsAndEvents()
    {
        Carousel ready = null;
        Event received = null;
        CarouselChangedEventArgs changed = null;
        var cut = Render<Carousel>(ps => ps
            .Add(c => c.DataSource, new List<object> { new { label = "Slide 1" } })
            .Add(c => c.DisplayMode, CarouselDisplayMode.Threed)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => received = e));
        cut.Instance.Changed += (sender, args) => changed = args;

        var element = cut.Find("smart-carousel");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[{\"label\":\"Slide 1\"}]", properties);
        // Threed is expected as the element text 3d, not the member name.
        Assert.Contains("\"displayMode\":\"3d\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Interval, 3000));
        // Interval 3000 is pushed as a bare JSON number.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "interval" && (string)a[2] == "3000");

        cut.Instance.SlideTo(2);
        cut.Instance.Next();
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "slideTo" && (string)a[2] == "[2]");
        // Next takes no arguments, so only the method name is checked.
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "next");

        cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"index\":2,\"previousIndex\":1}}"));
        Assert.Equal(2, changed.Index);
        // PreviousIndex comes back as a long, hence 1L.
        Assert.Equal(1L, changed.PreviousIndex);
        Assert.Equal("change", received["type"].ToString());
    }
}
