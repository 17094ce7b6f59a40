/*
 * Defines the payload types for the grid's script events: for most events a Detail class that
 * receives the event's "detail" object, an EventArgs class with the same properties, and a
 * delegate that takes the grid as sender. In the grid's RaiseEvent, the detail value is serialized
 * back to JSON text and bound to the Detail type with Newtonsoft.Json. The handler then copies
 * each property by hand into a new EventArgs before it invokes the delegate. A property added to
 * one class must therefore be added to its twin and to that handler's copy, or it never reaches
 * subscribers. GridPagedEventArgs and the two scroll-reached args carry nothing and are raised
 * through the overload that reads no detail.
 */
using System;
using System.Text.Json.Serialization;
using System.Dynamic;
using System.Net.Http;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
    // The grid's event classes: the delegates of all grid events, and the details (bound by
    // Newtonsoft.Json from the script's "detail") and EventArgs the handlers fill.
    public class GridBeginEditEventDetail
    {
        /// <summary>
        /// Every property here is typed object, so Newtonsoft.Json stores whatever the JSON held: a
        /// JObject for an object, a JArray for an array, a boxed long for an integer, a boxed
        /// double for a fractional number, a string or a bool. A key missing from the detail leaves
        /// the property null, and extra keys are skipped.
        /// </summary>
        [JsonPropertyName("row")]
        public object Row { get; set; }
        /// <summary>
        /// The lowercase JSON name still reaches this property under Newtonsoft.Json, because its
        /// default name match ignores case. The attribute is read by System.Text.Json whenever that
        /// serializer handles the type.
        /// </summary>
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("cell")]
        public object Cell { get; set; }
    }
    /// <summary>
    /// Mirrors GridBeginEditEventDetail property for property. The Detail type is what gets bound
    /// from the payload, and this is what subscribers receive.
    /// </summary>
    public class GridBeginEditedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }
        [JsonPropertyName("column")]
        public object Column { get; set; }
        [JsonPropertyName("cell")]
        public object Cell { get; set; }
    }
    /// <summary>
    /// The handlers shown pass the grid itself as sender, so a subscriber can cast sender to Grid.
    /// </summary>
    public delegate void GridBeginEditedEventHandler(object sender, GridBeginEditedEventArgs args);

    public class GridChangeEventDetail
    {
        [JsonPropertyName("started")]
        public object Started { get; set; }
        [JsonPropertyName("finished")]
        public object Finished { get; set; }
        /// <summary>
        /// A deserialized JSON copy of the triggering browser event, so changing it in C# has no
        /// effect on the page.
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// ChangeHandler fills Started, Finished and OriginalEvent from the bound
    /// GridChangeEventDetail, then raises Changed and runs OnChange.
    /// </summary>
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
    /// <summary>
    /// ColumnClickHandler copies Column and OriginalEvent into a new instance of this for each
    /// click.
    /// </summary>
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
    /// <summary>
    /// Filled by ColumnDoubleClickHandler the same way as the single-click args, from its own
    /// Detail type.
    /// </summary>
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
    /// <summary>
    /// ColumnResizeHandler copies Column, OldWidth and Width. No OriginalEvent is carried for a
    /// resize.
    /// </summary>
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
        /// <summary>
        /// An integer index is bound as a boxed long, so (int)Index throws InvalidCastException.
        /// Convert.ToInt32(Index) turns a JSON 3 into 3.
        /// </summary>
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// ColumnDragStartHandler copies Column, Index and OriginalEvent into this.
    /// </summary>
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
    /// <summary>
    /// ColumnDraggingHandler raises one of these per payload the script sends while a column is
    /// moving. A subscriber's cost is therefore paid on each of them.
    /// </summary>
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
        /// <summary>
        /// Like Index, this arrives as a boxed long. Convert both with Convert.ToInt32 before
        /// comparing them.
        /// </summary>
        [JsonPropertyName("newIndex")]
        public object NewIndex { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// ColumnDragEndHandler copies all five properties, so a drop reports both the starting and the
    /// new index.
    /// </summary>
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
    /// <summary>
    /// RowDragStartHandler copies Row, Index and OriginalEvent. Row holds the row as JSON, not the
    /// object from DataSource.
    /// </summary>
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
    /// <summary>
    /// RowDraggingHandler fills Row, Index, Data and OriginalEvent for each payload sent while the
    /// drag lasts.
    /// </summary>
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
    /// <summary>
    /// RowDragEndHandler copies every property of GridRowDragEndEventDetail into this. NewIndex
    /// needs the same long-to-int conversion as Index.
    /// </summary>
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
    /// <summary>
    /// Same shape as its Detail. Row and OriginalEvent are the only payload an expand carries.
    /// </summary>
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
    /// <summary>
    /// Mirrors GridRowClickEventDetail. Row holds the clicked row as JSON data.
    /// </summary>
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
    /// <summary>
    /// The order of declarations in a namespace does not matter in C#, so this delegate may name an
    /// args class that appears further down.
    /// </summary>
    public delegate void GridRowDoubleClickedEventHandler(object sender, GridRowDoubleClickedEventArgs args);

    public delegate void GridRowResizedEventHandler(object sender, GridRowResizedEventArgs args);

    public delegate void GridCellClickedEventHandler(object sender, GridCellClickedEventArgs args);

    public delegate void GridCellDoubleClickedEventHandler(object sender, GridCellDoubleClickedEventArgs args);

    public delegate void GridEndEditedEventHandler(object sender, GridEndEditedEventArgs args);

    public delegate void GridFilteredEventHandler(object sender, GridFilteredEventArgs args);

    /// <summary>
    /// CellTapHandler raises CellTaped with a GridCellTapedEventArgs holding Cell and
    /// OriginalEvent.
    /// </summary>
    public delegate void GridRowTapedEventHandler(object sender, GridRowTapedEventArgs args);

    public delegate void GridCellTapedEventHandler(object sender, GridCellTapedEventArgs args);

    /// <summary>
    /// Raised through the RaiseEvent overload without a detail type, so the args carry nothing.
    /// </summary>
    public delegate void GridPagedEventHandler(object sender, GridPagedEventArgs args);

    public delegate void GridSortedEventHandler(object sender, GridSortedEventArgs args);

    public delegate void GridScrollBottomReachedEventHandler(object sender, GridScrollBottomReachedEventArgs args);

    public delegate void GridScrollTopReachedEventHandler(object sender, GridScrollTopReachedEventArgs args);

    /// <summary>
    /// Holds the same Row and OriginalEvent as GridRowDoubleClickEventDetail, to be filled one
    /// property at a time like the other args.
    /// </summary>
    public class GridRowDoubleClickedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowResizeEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        /// <summary>
        /// Old and new heights follow the numeric rule of the column widths: each is a boxed long
        /// or double, depending on the JSON number.
        /// </summary>
        [JsonPropertyName("oldHeight")]
        public object OldHeight { get; set; }

        [JsonPropertyName("height")]
        public object Height { get; set; }
    }
    public class GridRowResizedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        [JsonPropertyName("oldHeight")]
        public object OldHeight { get; set; }

        [JsonPropertyName("height")]
        public object Height { get; set; }
    }
    public class GridCellClickEventDetail
    {
        [JsonPropertyName("cell")]
        public object Cell { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// Cell is whatever JSON the script sent for the clicked cell, copied over from
    /// GridCellClickEventDetail.
    /// </summary>
    public class GridCellClickedEventArgs : EventArgs
    {
        [JsonPropertyName("cell")]
        public object Cell { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridCellDoubleClickEventDetail
    {
        [JsonPropertyName("cell")]
        public object Cell { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridCellDoubleClickedEventArgs : EventArgs
    {
        [JsonPropertyName("cell")]
        public object Cell { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridEndEditEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        [JsonPropertyName("column")]
        public object Column { get; set; }

        [JsonPropertyName("cell")]
        public object Cell { get; set; }
    }
    /// <summary>
    /// Same three properties as GridBeginEditedEventArgs. Row, Column and Cell are JSON copies, so
    /// editing them here changes nothing in the grid.
    /// </summary>
    public class GridEndEditedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        [JsonPropertyName("column")]
        public object Column { get; set; }

        [JsonPropertyName("cell")]
        public object Cell { get; set; }
    }
    public class GridFilterEventDetail
    {
        /// <summary>
        /// A list of columns is bound as a JArray. Iterate it as JToken values, or convert it with
        /// ToObject for a typed list.
        /// </summary>
        [JsonPropertyName("columns")]
        public object Columns { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }
    }
    /// <summary>
    /// Carries the Columns and Data of GridFilterEventDetail, each as Newtonsoft.Json bound it.
    /// </summary>
    public class GridFilteredEventArgs : EventArgs
    {
        [JsonPropertyName("columns")]
        public object Columns { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }
    }
    public class GridRowTapEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridRowTapedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public class GridCellTapEventDetail
    {
        [JsonPropertyName("cell")]
        public object Cell { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// Mirrors GridCellTapEventDetail. CellTapHandler assigns Cell and OriginalEvent from it.
    /// </summary>
    public class GridCellTapedEventArgs : EventArgs
    {
        [JsonPropertyName("cell")]
        public object Cell { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// Empty because PageHandler uses the overload that never reads "detail". Whatever the page
    /// event sends can be read only from the Event passed to OnPage.
    /// </summary>
    public class GridPagedEventArgs : EventArgs
    {
    }
    /// <summary>
    /// SortHandler binds this and copies both properties into GridSortedEventArgs.
    /// </summary>
    public class GridSortEventDetail
    {
        [JsonPropertyName("columns")]
        public object Columns { get; set; }

        /// <summary>
        /// Data is the grid's data as the script sent it after sorting, bound as JSON rather than
        /// as the DataSource objects.
        /// </summary>
        [JsonPropertyName("data")]
        public object Data { get; set; }
    }
    public class GridSortedEventArgs : EventArgs
    {
        [JsonPropertyName("columns")]
        public object Columns { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }
    }
    /// <summary>
    /// No properties: ScrollBottomReachedHandler raises ScrollBottomReached with a fresh empty
    /// instance even when the payload has a detail. Only OnScrollBottomReached sees the full Event.
    /// </summary>
    public class GridScrollBottomReachedEventArgs : EventArgs
    {
    }
    /// <summary>
    /// Raised the same way by ScrollTopReachedHandler. To learn anything about the scroll, bind
    /// OnScrollTopReached and read its Event.
    /// </summary>
    public class GridScrollTopReachedEventArgs : EventArgs
    {
    }
}
