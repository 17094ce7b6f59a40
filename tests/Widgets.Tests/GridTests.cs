/*
 * Tests the Grid wrapper. Columns and rows declared as child components become column settings and
 * a dataSource. Inner changes to settings objects are pushed under underscore paths, and row
 * changes under dotted rows paths. Each grid event must reach its C# event and its callback, and
 * the cell-render callback receives raw JSON. Declare builds the child markup shared by several
 * tests, and the shared context records each interop call for the assertions.
 */
using System.Collections.ObjectModel;
using Bunit;
using Microsoft.AspNetCore.Components;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class GridTests : WidgetTestContext
{
    // Declares <Columns> with a Column per label (DataField = lower-cased label) and, when rows are
    // given, <Rows> with a Row per array, a Cell per value.
    private static void Declare(ComponentParameterCollectionBuilder<Grid> ps, string[] labels, params object[][] rows)
    {
        // With no labels no Columns block is added, so only rows are declared.
        if (labels != null)
            ps.AddChildContent<Columns>(cs =>
            {
                foreach (var label in labels)
                    cs.AddChildContent<Column>(c => c.Add(x => x.Label, label).Add(x => x.DataField, label.ToLower()).Add(x => x.CellsAlign, HorizontalAlignment.Center));
            });
        // Rows is always added, even when no rows are given.
        ps.AddChildContent<Rows>(rs =>
        {
            foreach (var row in rows)
                rs.AddChildContent<Row>(r =>
                {
                    foreach (var value in row)
                        r.AddChildContent<Cell>(c => c.Add(x => x.Content, value));
                });
        });
    }

    [Fact]
    public async Task GridRendersDeclaredColumnsAndRowsForwardsSettingsEventsAndCallbacks()
    {
        Grid ready = null;
        Event received = null;
        object rendered = null;
        GridRowClickedEventArgs clicked = null;
        // Kept in a local so the test can change it after render and see the change pushed.
        var paging = new GridPaging { Enabled = true };
        var cut = Render<Grid>(ps =>
        {
            ps.Add(g => g.Paging, paging)
              .Add(g => g.Scrolling, Scrolling.Virtual)
              .Add(g => g.OnReady, g => ready = g)
              .Add(g => g.OnRowClick, e => received = e)
              .Add(g => g.OnCellRender, (Action<object>)(a => rendered = a));
            Declare(ps, new[] { "Name", "Age" }, new object[] { "Ann", 30 }, new object[] { "Bob", 41 });
        });
        cut.Instance.RowClicked += (sender, args) => clicked = args;

        var element = cut.Find("smart-grid");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        // The single initComponent call carries a map of qualified enum names to element text at
        // index 2 and the properties at index 3.
        var init = Calls("initComponent").Single();
        Assert.Contains("\"GridSelectionMode.Extended\":\"extended\"", (string)init[2]);
        var properties = (string)init[3];
        // A settings object is wrapped as properties holding only the values that were set.
        Assert.Contains("\"paging\":{\"properties\":{\"enabled\":true}}", properties);
        Assert.Contains("\"scrolling\":\"virtual\"", properties);
        Assert.Contains("\"label\":\"Age\",\"dataField\":\"age\"", properties);
        // Column enums go as qualified names, the form used as keys of the map at index 2.
        Assert.Contains("\"cellsAlign\":\"HorizontalAlignment.Center\"", properties);
        // Each declared row becomes an item keyed by the lower-cased DataField of the column at
        // the same position: Ann, 30 gives name Ann and age 30.
        Assert.Contains("\"dataSource\":[{\"name\":\"Ann\",\"age\":30},{\"name\":\"Bob\",\"age\":41}]", properties);
        Assert.Contains(Calls("addEventHandler"), a => (string)a[1] == "rowClick" && (string)a[2] == "RowClickHandler");
        // The plain Action given as OnCellRender is registered as a callback handler, not as an
        // event listener.
        Assert.Contains(Calls("addCallbackHandler"), a => (string)a[1] == "onCellRender" && (string)a[2] == "OnCellRenderFuncHandler");
        // The getter reads back the enum that was passed.
        Assert.Equal(Scrolling.Virtual, cut.Instance.Scrolling);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        // Passing the same paging object again still gives one push per change, as the Single
        // check below shows.
        cut.Render(ps => ps.Add(g => g.RightToLeft, true).Add(g => g.Paging, paging));
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rightToLeft" && (string)a[2] == "true");
        paging.PageSize = 20;
        // Selection was not passed in, yet its inner change is pushed too.
        cut.Instance.Selection.Mode = GridSelectionMode.Extended;
        Assert.Single(Calls("setPropertyValue"), a => (string)a[1] == "paging_pageSize" && (string)a[2] == "20");
        // Inner changes use the setting name, an underscore and the inner name, with enums sent as
        // mapped text.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "selection_mode" && (string)a[2] == "\"extended\"");

        await cut.InvokeAsync(() => cut.Instance.RowClickHandler("{\"type\":\"rowClick\",\"detail\":{\"row\":{\"id\":1},\"originalEvent\":{\"type\":\"click\"}}}"));
        // Row is kept as a Newtonsoft JObject.
        Assert.Equal(1, (int)((Newtonsoft.Json.Linq.JObject)clicked.Row)["id"]);
        Assert.Equal("rowClick", received["type"].ToString());
        // The event passed to the callback holds the typed detail under Detail.
        Assert.IsType<GridRowClickEventDetail>(received["Detail"]);

        cut.Instance.OnCellRenderFuncHandler("{\"row\":0}");
        // The callback gets the raw JSON text unchanged.
        Assert.Equal("{\"row\":0}", rendered);
    }

    /// <summary>
    /// Each row gives the handler stem, the C# event name and one detail field to check, or null
    /// when the args are only checked to exist.
    /// </summary>
    [Theory]
    [InlineData("BeginEdit", "BeginEdited", "cell")]
    [InlineData("Change", "Changed", "started")]
    [InlineData("ColumnClick", "ColumnClicked", "column")]
    [InlineData("ColumnDoubleClick", "ColumnDoubleClicked", "column")]
    [InlineData("ColumnResize", "ColumnResized", "width")]
    [InlineData("ColumnDragStart", "ColumnDragStarted", "index")]
    [InlineData("ColumnDragging", "ColumnDragging", "data")]
    [InlineData("ColumnDragEnd", "ColumnDragEnded", "newIndex")]
    [InlineData("RowDragStart", "RowDragStarted", "row")]
    [InlineData("RowDragging", "RowDragging", "index")]
    [InlineData("RowDragEnd", "RowDragEnded", "newIndex")]
    [InlineData("RowExpand", "RowExpanded", "row")]
    [InlineData("RowCollapse", "RowCollapsed", "originalEvent")]
    [InlineData("RowDoubleClick", "RowDoubleClicked", "row")]
    [InlineData("RowResize", "RowResized", "height")]
    [InlineData("CellClick", "CellClicked", "cell")]
    [InlineData("CellDoubleClick", "CellDoubleClicked", "cell")]
    [InlineData("EndEdit", "EndEdited", "column")]
    [InlineData("Filter", "Filtered", "columns")]
    [InlineData("RowTap", "RowTaped", "row")]
    [InlineData("CellTap", "CellTaped", "cell")]
    [InlineData("Sort", "Sorted", "data")]
    [InlineData("Page", "Paged", null)]
    [InlineData("ScrollBottomReached", "ScrollBottomReached", null)]
    [InlineData("ScrollTopReached", "ScrollTopReached", null)]
    public async Task EachEventReachesItsCSharpEventWithTheDetailAndItsCallback(string name, string eventName, string field)
    {
        Event received = null;
        EventArgs raised = null;
        var cut = Render<Grid>();
        // The callback is set by reflection after render, through the On-prefixed property.
        typeof(Grid).GetProperty("On" + name).SetValue(cut.Instance, EventCallback.Factory.Create<Event>(this, e => received = e));
        var csharpEvent = typeof(Grid).GetEvent(eventName);
        Action<object, EventArgs> capture = (sender, args) => raised = args;
        // Binds the capture lambda to the event's own handler type, since the handler type differs
        // per case.
        csharpEvent.AddEventHandler(cut.Instance, Delegate.CreateDelegate(csharpEvent.EventHandlerType, capture.Target, capture.Method));
        cut.Instance.OnComponentReady();
        Assert.Contains(Calls("addEventHandler"), a => (string)a[2] == name + "Handler");

        // ColumnResize with field width sends {"width":7}, and ColumnResized's Width must then
        // equal 7L.
        var detail = field == null ? "{}" : "{\"" + field + "\":7}";
        await cut.InvokeAsync(() => typeof(Grid).GetMethod(name + "Handler").Invoke(cut.Instance, new object[] { "{\"type\":\"x\",\"detail\":" + detail + "}" }));

        Assert.Equal("x", received["type"].ToString());
        Assert.NotNull(raised);
        // The property name is the field with its first letter upper-cased, and integer detail
        // values arrive as long.
        if (field != null)
            Assert.Equal(7L, raised.GetType().GetProperty(char.ToUpper(field[0]) + field.Substring(1)).GetValue(raised));
    }

    [Fact]
    public void DeclaredRowsAreKeyedByTheColumnsDeclaredBeforeThem()
    {
        // Without columns each row gives an empty item, and the Columns parameter stays as given.
        var given = new List<GridColumn> { new GridColumn { Label = "Given" } };
        Render<Grid>(ps =>
        {
            ps.Add(g => g.Columns, given);
            Declare(ps, null, new object[] { "Ann" });
        });
        // Last picks this render's initComponent call.
        var properties = (string)Calls("initComponent").Last()[3];
        Assert.Contains("\"dataSource\":[{}]", properties);
        Assert.Contains("\"label\":\"Given\"", properties);

        // A row with fewer cells than columns cannot be matched and fails the first render.
        Assert.ThrowsAny<ArgumentOutOfRangeException>(() => Render<Grid>(ps => Declare(ps, new[] { "Name", "Age" }, new object[] { "Ann" })));
    }

    [Fact]
    public void SettingsObjectsForwardInnerChangesWithEnumsAsMappedText()
    {
        var editing = new GridEditing { Enabled = true, Mode = GridEditingMode.Row };
        var cut = Render<Grid>(ps => ps.Add(g => g.Editing, editing).Add(g => g.DataSourceSettings, new GridDataSourceSettings { KeyDataField = "id" }));

        var properties = InitProperties(cut.Instance.ElementId);
        // At init, enums inside settings go as qualified names such as GridEditingMode.Row.
        Assert.Contains("\"editing\":{\"properties\":{\"enabled\":true,\"mode\":\"GridEditingMode.Row\"}}", properties);
        Assert.Contains("\"dataSourceSettings\":{\"properties\":{\"keyDataField\":\"id\"}}", properties);

        // After render, changes to passed or default settings objects are pushed with enums as
        // mapped text, for example dblClick.
        editing.Action = GridEditingAction.DblClick;
        cut.Instance.DataSourceSettings.SanitizeHTML = GridDataSourceSettingsSanitizeHTML.None;
        cut.Instance.Sorting.Mode = GridSortingMode.Many;
        cut.Instance.Pager.Visible = true;
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "editing_action" && (string)a[2] == "\"dblClick\"");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "dataSourceSettings_sanitizeHTML" && (string)a[2] == "\"none\"");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "sorting_mode" && (string)a[2] == "\"many\"");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "pager_visible" && (string)a[2] == "true");
    }

    [Fact]
    public void ChangesInsideRowsUseTheRowsPathAndAnObservableCollectionResendsItself()
    {
        var list = new List<GridRow> { new GridRow(), new GridRow() };
        var cut = Render<Grid>(ps => ps.Add(g => g.Rows, list));
        list[1].Height = 40;
        // Changes in a list item use rows, the item index and the property name, joined by dots.
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rows.1.height" && (string)a[2] == "40");

        var observable = new ObservableCollection<GridRow> { new GridRow() };
        cut.Render(ps => ps.Add(g => g.Rows, observable));
        observable[0].Selected = true;
        // Adding to an ObservableCollection resends the whole rows value, including the new row.
        observable.Add(new GridRow { Visible = false });
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rows.0.selected" && (string)a[2] == "true");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "rows" && ((string)a[2]).Contains("\"visible\":false"));
    }

    [Fact]
    public async Task AHandlerWhosePayloadHasNoDetailRaisesOnlyTheCallback()
    {
        Event received = null;
        var expanded = 0;
        var cut = Render<Grid>(ps => ps.Add(g => g.OnRowExpand, e => received = e));
        cut.Instance.RowExpanded += (sender, args) => expanded++;

        // The payload lacks detail, so RowExpanded is not raised and the event passed to the
        // callback has no Detail key.
        await cut.InvokeAsync(() => cut.Instance.RowExpandHandler("{\"type\":\"rowExpand\"}"));
        Assert.Equal(0, expanded);
        Assert.False(received.ContainsKey("Detail"));
    }
}
