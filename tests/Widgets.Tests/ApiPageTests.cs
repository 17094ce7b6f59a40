/*
 * Finds every ComponentBase type in the assembly of CardAPI whose name ends in API, ignoring case,
 * and renders each as its own theory case. Each page must have a heading whose id ends in
 * Properties, one table per h2 heading, and at least one data cell in every table.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class ApiPageTests : BunitContext
{
    public static TheoryData<Type> Pages()
    {
        var pages = new TheoryData<Type>();
        foreach (var type in typeof(CardAPI).Assembly.GetTypes()
            .Where(t => typeof(ComponentBase).IsAssignableFrom(t) && t.Name.EndsWith("API", StringComparison.OrdinalIgnoreCase)))
        {
            pages.Add(type);
        }
        return pages;
    }

    [Theory]
    [MemberData(nameof(Pages))]
    public void EachPageRendersATableUnderEachHeading(Type page)
    {
        var cut = Render(builder =>
        {
            builder.OpenComponent(0, page);
            builder.CloseComponent();
        });

        var headings = cut.FindAll("h2");
        Assert.Contains(headings, h => h.Id.EndsWith("Properties"));
        Assert.Equal(headings.Count, cut.FindAll("table").Count);
        Assert.All(cut.FindAll("table"), t => Assert.NotEmpty(t.QuerySelectorAll("td")));
    }
}
