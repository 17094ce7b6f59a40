using Bunit;
using Microsoft.Extensions.DependencyInjection;
using Smart.Blazor;
using Smart.Blazor.Interop;
using Xunit;

// BaseComponent keeps its enum mapping and its push switch in static state shared by every
// component, so test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Widgets.Tests;

/// <summary>
/// Renders components as an app does: the library's runner is the scoped IJSRunner, and bUnit's
/// fake JS runtime stands for the browser, recording every smartBlazor call.
/// </summary>
public abstract class WidgetTestContext : BunitContext
{
    protected WidgetTestContext()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddScoped<IJSRunner, DefaultJSRunner>();
    }

    /// <summary>The arguments of each call to smartBlazor.<paramref name="function"/>, in order.</summary>
    protected List<IReadOnlyList<object>> Calls(string function) =>
        JSInterop.Invocations.Where(i => i.Identifier == "smartBlazor." + function).Select(i => i.Arguments).ToList();

    /// <summary>The properties JSON that initComponent received for the element.</summary>
    protected string InitProperties(string elementId) =>
        (string)Calls("initComponent").Last(a => (string)a[0] == elementId)[3];
}
