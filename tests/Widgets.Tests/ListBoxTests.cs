/*
 * Exercises ListBox and several other data-bound widgets. The ListBox test covers initial
 * serialization, a pushed selection change, methods forwarded with JSON-array arguments, items
 * converted from a mocked JSON result, and change payloads mapped to typed args. The
 * observable-collection test checks that a whole-list push reaches each live subscriber exactly
 * once, including a widget given the same collection twice, and does not reach a disposed one. A
 * last test shows that a payload with no detail reaches only the callback.
 */
using System.Collections.ObjectModel;
using System.Text.Json;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class ListBoxTests : WidgetTestContext
{
    [Fact]
    public async Task ListBoxRendersInitializesAndForwardsCallsAndEvents()
    {
        ListBox ready = null;
        Event received = null;
        ListBoxChangedEventArgs changed = null;
        var cut = Render<ListBox>(ps => ps
            .Add(c => c.DataSource, new[] { "Apple", "Pear" })
            .Add(c => c.SelectedIndexes, new[] { 1 })
            .Add(c => c.SelectionMode, ListSelectionMode.ZeroOrOne)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnChange, e => received = e));
        cut.Instance.Changed += (sender, args) => changed = args;

        var element = cut.Find("smart-list-box");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[\"Apple\",\"Pear\"]", properties);
        // The selected index array is serialized unchanged as [1].
        Assert.Contains("\"selectedIndexes\":[1]", properties);
        Assert.Contains("\"selectionMode\":\"zeroOrOne\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);
        Assert.Contains(Calls("addEventHandler"), a => (string)a[1] == "change" && (string)a[2] == "ChangeHandler");

        // Replacing the index array pushes the new array as JSON text.
        cut.Render(ps => ps.Add(c => c.SelectedIndexes, new[] { 0 }));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "selectedIndexes" && (string)a[2] == "[0]");

        cut.Instance.Insert(2, "Plum");
        cut.Instance.RemoveAt(0);
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "insert" && (string)a[2] == "[2,\"Plum\"]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "removeAt" && (string)a[2] == "[0]");

        // The mock returns a JsonElement; GetItems turns it into an item object whose Label and
        // Value come from the JSON fields.
        JSInterop.Setup<IEnumerable<object>>("smartBlazor.invokeMethod", _ => true)
            .SetResult(new List<object> { JsonDocument.Parse("{\"label\":\"Pear\",\"value\":\"p\"}").RootElement });
        var item = Assert.Single(await cut.Instance.GetItems());
        Assert.Equal(("Pear", "p"), (item.Label, item.Value));

        await cut.InvokeAsync(() => cut.Instance.ChangeHandler("{\"type\":\"change\",\"detail\":{\"index\":1,\"label\":\"Pear\",\"selected\":true}}"));
        // The index is compared as a long, and the label and selected flag come straight from the
        // detail.
        Assert.Equal(1L, changed.Index);
        Assert.Equal("Pear", changed.Label);
        Assert.Equal(true, changed.Selected);
        Assert.Equal("change", received["type"].ToString());
        Assert.IsType<ListBoxChangeEventDetail>(received["Detail"]);
    }

    [Fact]
    public void ObservableDataSourcesPushTheWholeListOnEachChange()
    {
        var items = new ObservableCollection<object> { "A" };
        var listBox = Render<ListBox>(ps => ps.Add(c => c.DataSource, items));
        // A parent's render hands the same collection again; a disposed component pushes nothing.
        listBox.Render(ps => ps.Add(c => c.DataSource, items));
        // This Carousel is disposed before the change, so its element id must not appear among the
        // pushes; a new Carousel is rendered below.
        Render<Carousel>(ps => ps.Add(c => c.DataSource, items)).Instance.Dispose();
        var ids = new[]
        {
            listBox.Instance.ElementId,
            Render<Accordion>(ps => ps.Add(c => c.DataSource, items)).Instance.ElementId,
            Render<Carousel>(ps => ps.Add(c => c.DataSource, items)).Instance.ElementId,
            Render<Breadcrumb>(ps => ps.Add(c => c.DataSource, items)).Instance.ElementId
        };

        // One push is expected per live component, in render order; the ListBox that was given the
        // collection twice still pushes only once.
        items.Add("B");
        Assert.Equal(ids, Calls("setPropertyValue").Where(a => (string)a[1] == "dataSource" && (string)a[2] == "[\"A\",\"B\"]").Select(a => (string)a[0]));
    }

    [Fact]
    public async Task HandlersWithoutADetailReachOnlyTheCallback()
    {
        Event received = null;
        var raised = 0;
        var cut = Render<ListBox>(ps => ps.Add(c => c.OnItemClick, e => received = e));
        cut.Instance.ItemClicked += (sender, args) => raised++;

        // A detail-less itemClick payload fires the callback but leaves the typed ItemClicked
        // event unraised.
        await cut.InvokeAsync(() => cut.Instance.ItemClickHandler("{\"type\":\"itemClick\"}"));
        Assert.Equal(0, raised);
        Assert.Equal("itemClick", received["type"].ToString());
    }
}
