/*
 * Verifies that the Kanban widget sends its data source and its nested column, swimlane and user
 * objects in the init call. It also checks that it pushes later changes, including an edit made to
 * a column object after render, and forwards methods with their arguments as a JSON array. Values
 * come back from the interop mock, and an opening payload is mapped into both the callback and
 * typed args.
 */
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class KanbanTests : WidgetTestContext
{
    [Fact]
    public async Task KanbanRendersInitializesAndForwardsCallsAndEvents()
    {
        Kanban ready = null;
        Event received = null;
        KanbanOpeningEventArgs opening = null;
        var toDo = new KanbanColumn { DataField = "toDo", Label = "To do", Orientation = KanbanColumnOrientation.Horizontal };
        var cut = Render<Kanban>(ps => ps
            .Add(c => c.DataSource, new[] { new { id = 1, text = "Write", status = "toDo", swimlane = "a", userId = 7 } })
            .Add(c => c.Columns, new List<KanbanColumn> { toDo })
            .Add(c => c.Swimlanes, new List<KanbanSwimlane> { new KanbanSwimlane { DataField = "a", Label = "Team A" } })
            .Add(c => c.Users, new List<KanbanUser> { new KanbanUser { Id = 7, Name = "Ann" } })
            .Add(c => c.HeaderPosition, KanbanHeaderPosition.Top)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnOpening, e => received = e));
        cut.Instance.Opening += (sender, args) => opening = args;

        var element = cut.Find("smart-kanban");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        var properties = InitProperties(element.Id);
        Assert.Contains("\"status\":\"toDo\"", properties);
        // Nested objects are serialized inside a "properties" wrapper; here the orientation enum
        // is written as "KanbanColumnOrientation.Horizontal".
        Assert.Contains("\"columns\":[{\"properties\":{\"dataField\":\"toDo\",\"label\":\"To do\",\"orientation\":\"KanbanColumnOrientation.Horizontal\"}}]", properties);
        Assert.Contains("\"swimlanes\":[{\"properties\":{\"dataField\":\"a\",\"label\":\"Team A\"}}]", properties);
        Assert.Contains("\"users\":[{\"properties\":{\"id\":7,\"name\":\"Ann\"}}]", properties);
        Assert.Contains("\"headerPosition\":\"top\"", properties);

        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);

        cut.Render(ps => ps.Add(c => c.Editable, true));
        // Editing the column object that was already passed in is pushed with a dotted path made
        // of collection name, index and camel-case property: columns.0.orientation.
        toDo.Orientation = KanbanColumnOrientation.Vertical;
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "editable" && (string)a[2] == "true");
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "columns.0.orientation" && (string)a[2] == "\"vertical\"");

        cut.Instance.AddFilter(new[] { "status" });
        cut.Instance.MoveTask(1, "done");
        // Arguments are sent as one JSON array, so the single string-array argument becomes a
        // nested array, while MoveTask's two arguments become [1,"done"].
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "addFilter" && (string)a[2] == "[[\"status\"]]");
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "moveTask" && (string)a[2] == "[1,\"done\"]");
        // The mock answers every invokeMethod call, so GetState resolves to the configured result.
        JSInterop.Setup<IEnumerable<object>>("smartBlazor.invokeMethod", _ => true).SetResult(new object[] { "state" });
        Assert.Equal(new object[] { "state" }, await cut.Instance.GetState());

        // Only purpose is read back from the detail; the task object it carries is not asserted.
        await cut.InvokeAsync(() => cut.Instance.OpeningHandler("{\"type\":\"opening\",\"detail\":{\"purpose\":\"update\",\"task\":{\"id\":1}}}"));
        Assert.Equal("update", opening.Purpose.ToString());
        Assert.Equal("opening", received["type"].ToString());
    }
}
