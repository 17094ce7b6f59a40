using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    // The grid's event classes that Smart.Blazor.2.cs does not hold: the delegates of all grid
    // events, and the details (bound by Newtonsoft.Json from the script's "detail") and EventArgs
    // the handlers fill.
    public class GridBeginEditEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("cell")]
        public object Cell { get; set; }
    }
    public class GridBeginEditedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("cell")]
        public object Cell { get; set; }
    }
    public delegate void GridBeginEditedEventHandler(object sender, GridBeginEditedEventArgs args);

    public class GridChangeEventDetail
    {
        [JsonPropertyName("started")]
        public object Started { get; set; }
        [JsonPropertyName("finished")]
        public object Finished { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridChangedEventArgs : EventArgs
    {
        [JsonPropertyName("started")]
        public object Started { get; set; }
        [JsonPropertyName("finished")]
        public object Finished { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridChangedEventHandler(object sender, GridChangedEventArgs args);

    public class GridColumnClickEventDetail
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridColumnClickedEventArgs : EventArgs
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridColumnClickedEventHandler(object sender, GridColumnClickedEventArgs args);

    public class GridColumnDoubleClickEventDetail
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridColumnDoubleClickedEventArgs : EventArgs
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridColumnDoubleClickedEventHandler(object sender, GridColumnDoubleClickedEventArgs args);

    public class GridColumnResizeEventDetail
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("oldWidth")]
        public object OldWidth { get; set; }
        [JsonPropertyName("width")]
        public object Width { get; set; }
    }
    public class GridColumnResizedEventArgs : EventArgs
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("oldWidth")]
        public object OldWidth { get; set; }
        [JsonPropertyName("width")]
        public object Width { get; set; }
    }
    public delegate void GridColumnResizedEventHandler(object sender, GridColumnResizedEventArgs args);

    public class GridColumnDragStartEventDetail
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridColumnDragStartedEventArgs : EventArgs
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridColumnDragStartedEventHandler(object sender, GridColumnDragStartedEventArgs args);

    public class GridColumnDraggingEventDetail
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridColumnDraggingEventArgs : EventArgs
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridColumnDraggingEventHandler(object sender, GridColumnDraggingEventArgs args);

    public class GridColumnDragEndEventDetail
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("newIndex")]
        public object NewIndex { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridColumnDragEndedEventArgs : EventArgs
    {
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("newIndex")]
        public object NewIndex { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridColumnDragEndedEventHandler(object sender, GridColumnDragEndedEventArgs args);

    public class GridRowDragStartEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowDragStartedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridRowDragStartedEventHandler(object sender, GridRowDragStartedEventArgs args);

    public class GridRowDraggingEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowDraggingEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridRowDraggingEventHandler(object sender, GridRowDraggingEventArgs args);

    public class GridRowDragEndEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("newIndex")]
        public object NewIndex { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowDragEndedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("newIndex")]
        public object NewIndex { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridRowDragEndedEventHandler(object sender, GridRowDragEndedEventArgs args);

    public class GridRowExpandEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowExpandedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridRowExpandedEventHandler(object sender, GridRowExpandedEventArgs args);

    public class GridRowCollapseEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowCollapsedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridRowCollapsedEventHandler(object sender, GridRowCollapsedEventArgs args);

    public class GridRowClickEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowClickedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridRowClickedEventHandler(object sender, GridRowClickedEventArgs args);

    public class GridRowDoubleClickEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void GridRowDoubleClickedEventHandler(object sender, GridRowDoubleClickedEventArgs args);

    public delegate void GridRowResizedEventHandler(object sender, GridRowResizedEventArgs args);

    public delegate void GridCellClickedEventHandler(object sender, GridCellClickedEventArgs args);

    public delegate void GridCellDoubleClickedEventHandler(object sender, GridCellDoubleClickedEventArgs args);

    public delegate void GridEndEditedEventHandler(object sender, GridEndEditedEventArgs args);

    public delegate void GridFilteredEventHandler(object sender, GridFilteredEventArgs args);

    public delegate void GridRowTapedEventHandler(object sender, GridRowTapedEventArgs args);

    public delegate void GridCellTapedEventHandler(object sender, GridCellTapedEventArgs args);

    public delegate void GridPagedEventHandler(object sender, GridPagedEventArgs args);

    public delegate void GridSortedEventHandler(object sender, GridSortedEventArgs args);

    public delegate void GridScrollBottomReachedEventHandler(object sender, GridScrollBottomReachedEventArgs args);

    public delegate void GridScrollTopReachedEventHandler(object sender, GridScrollTopReachedEventArgs args);
}
