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
    /// <summary>
    /// Payload of a row double-click. Each property is bound by its JsonPropertyName, so the C#
    /// name can change freely but the quoted key must match the browser event's field exactly or
    /// the value stays null.
    /// </summary>
    public class GridRowDoubleClickedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        /// <summary>
        /// Typed as object because the browser event is passed through unshaped; after
        /// System.Text.Json deserialization it arrives as a JsonElement, not a DOM event type.
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// The Detail classes mirror the matching EventArgs field for field; a key added to one must be
    /// added to the other or it is silently dropped on that path.
    /// </summary>
    public class GridRowResizeEventDetail
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        /// <summary>
        /// Heights are object rather than a number type so any JSON value deserializes without
        /// throwing; read them through JsonElement and check the kind first.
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
    public class GridEndEditedEventArgs : EventArgs
    {
        [JsonPropertyName("row")]
        public object Row { get; set; }

        [JsonPropertyName("column")]
        public object Column { get; set; }

        [JsonPropertyName("cell")]
        public object Cell { get; set; }
    }
    /// <summary>
    /// Columns and Data carry whatever structure the grid sends; with object targets nothing is
    /// validated, and an absent key simply leaves the property null.
    /// </summary>
    public class GridFilterEventDetail
    {
        [JsonPropertyName("columns")]
        public object Columns { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }
    }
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
    /// <summary>
    /// The "Taped" spelling is part of the public type name; renaming it breaks every handler that
    /// refers to it.
    /// </summary>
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
    public class GridCellTapedEventArgs : EventArgs
    {
        [JsonPropertyName("cell")]
        public object Cell { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    /// <summary>
    /// Paging carries no fields, so a handler learns only that paging happened and must read the
    /// new page state from the component itself.
    /// </summary>
    public class GridPagedEventArgs : EventArgs
    {
    }
    public class GridSortEventDetail
    {
        [JsonPropertyName("columns")]
        public object Columns { get; set; }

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
    /// No payload; this event and the top-reached one signal only that a scroll edge was hit.
    /// </summary>
    public class GridScrollBottomReachedEventArgs : EventArgs
    {
    }
    public class GridScrollTopReachedEventArgs : EventArgs
    {
    }
}
