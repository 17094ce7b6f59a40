/*
 * Holds two pivot table tests. The first renders data, column objects, a designer position, a
 * drill-down callback and child content. It checks that each column object is wrapped as
 * "properties", that its enum is sent as a qualified name together with a name-to-value map, that
 * callbacks are registered, that nested fields update by dotted path, and that methods, results,
 * events and callbacks are forwarded. The second shows that adding to an observable list resends
 * the whole list.
 */
using System.Collections.ObjectModel;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class PivotTableTests : WidgetTestContext
{
    [Fact]
    public async Task PivotTableRendersInitializesAndForwardsCallsEventsAndCallbacks()
    {
        PivotTable ready = null;
        Event received = null;
        PivotTableCellClickedEventArgs clicked = null;
        string drillDown = null;
        var sales = new PivotTableColumn { DataField = "sales", Label = "Sales", Summary = PivotTableColumnSummary.Sum };
        var cut = Render<PivotTable>(ps => ps
            .Add(c => c.DataSource, new[] { new { country = "DE", sales = 3 } })
            .Add(c => c.Columns, new List<PivotTableColumn> { sales })
            .Add(c => c.DesignerPosition, PivotTableDesignerPosition.Near)
            .Add(c => c.DrillDownTableInit, a => drillDown = (string)a)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnCellClick, e => received = e)
            .AddChildContent("<p>Inside</p>"));
        cut.Instance.CellClicked += (sender, args) => clicked = args;

        var element = cut.Find("smart-pivot-table");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        Assert.Equal("Inside", element.QuerySelector("p").TextContent);
        var properties = InitProperties(element.Id);
        Assert.Contains("\"dataSource\":[{\"country\":\"DE\",\"sales\":3}]", properties);
        // Inside a column object the Summary enum is written as its qualified name,
        // "PivotTableColumnSummary.Sum", not as "sum".
        Assert.Contains("\"columns\":[{\"properties\":{\"dataField\":\"sales\",\"label\":\"Sales\",\"summary\":\"PivotTableColumnSummary.Sum\"}}]", properties);
        Assert.Contains("\"designerPosition\":\"near\"", properties);
        // The third argument of the single initComponent call carries the map that turns that
        // qualified name into "sum".
        Assert.Contains("\"PivotTableColumnSummary.Sum\":\"sum\"", (string)Calls("initComponent").Single()[2]);
        Assert.Contains(Calls("addCallbackHandler"), a => (string)a[1] == "drillDownTableInit" && (string)a[2] == "DrillDownTableInitFuncHandler");

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Theme, "dark"));
        // Changing a field on a column object after rendering sends only that field, addressed by
        // a dotted path: Avg arrives under "columns.0.summary" as "avg".
        sales.Summary = PivotTableColumnSummary.Avg;
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "theme" && (string)a[2] == "\"dark\"");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "columns.0.summary" && (string)a[2] == "\"avg\"");

        cut.Instance.SortBy("sales", "desc");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "sortBy" && (string)a[2] == "[\"sales\",\"desc\"]");
        // GetSelection reads its result through invokeMethod, so the result set up for that
        // identifier is what the awaited call returns.
        JSInterop.Setup<IEnumerable<object>>("smartBlazor.invokeMethod", _ => true).SetResult(new object[] { "row1" });
        Assert.Equal(new object[] { "row1" }, await cut.Instance.GetSelection());

        await cut.InvokeAsync(() => cut.Instance.CellClickHandler("{\"type\":\"cellClick\",\"detail\":{\"dataField\":\"sales\",\"row\":{\"id\":1}}}"));
        Assert.Equal("sales", clicked.DataField.ToString());
        Assert.Equal("cellClick", received["type"].ToString());

        cut.Instance.DrillDownTableInitFuncHandler("{\"rows\":2}");
        // The payload reaches the DrillDownTableInit callback as the same string, unparsed.
        Assert.Equal("{\"rows\":2}", drillDown);
    }

    [Fact]
    public void ObservableRulesResendTheWholeListWithEnumsByName()
    {
        var rules = new ObservableCollection<PivotTableConditionalFormatting>();
        var cut = Render<PivotTable>(ps => ps.Add(c => c.ConditionalFormatting, rules));

        // The list is resent whole under "conditionalFormatting", not by index path, with the enum
        // in its qualified form.
        rules.Add(new PivotTableConditionalFormatting { Column = "sales", FontSize = PivotTableConditionalFormattingFontSize.Sixteenpx });
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "conditionalFormatting"
            && (string)a[2] == "[{\"properties\":{\"column\":\"sales\",\"fontSize\":\"PivotTableConditionalFormattingFontSize.Sixteenpx\"}}]");
    }
}
