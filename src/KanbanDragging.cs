using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggered when an item is dragged. You can use this event to access the source and destination (in case of drag) and displayedValue of the cell where the item is being dragged.
    /// </summary>
    public class KanbanDraggingEventArgs : EventArgs
    {
        /// <summary>
        /// Drag Data.
        /// </summary>
        [JsonPropertyName("data")]
        public object? Data { get; set; }
        /// <summary>
        /// The dragged item. Obsolete. Replaced by the primary "Item" ("Data") property which is used when dragging with Sortable JS, or by the "Items" property when dragging with the internal Drag and Drop feature.
        /// </summary>
        [JsonPropertyName("item")]
        public object? Item { get; set; }
        /// <summary>
        /// The dragged items.
        /// </summary>
        [JsonPropertyName("items")]
        public object? Items { get; set; }
        /// <summary>
        /// The original event (for example - 'mouseup' or 'pointerup', if the pointerup event was used).
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object? OriginalEvent { get; set; }
    }
    /// <summary>
    /// Same fields and JSON names as KanbanDraggingEventArgs; a drag-in-progress payload has no
    /// container fields.
    /// </summary>
    public class KanbanDraggingEventDetail
    {
        /// <summary>
        /// Drag Data.
        /// </summary>
        [JsonPropertyName("data")]
        public object? Data { get; set; }
        /// <summary>
        /// The dragged item. Obsolete. Replaced by the primary "Item" ("Data") property which is used when dragging with Sortable JS, or by the "Items" property when dragging with the internal Drag and Drop feature.
        /// </summary>
        [JsonPropertyName("item")]
        public object? Item { get; set; }
        /// <summary>
        /// The dragged items.
        /// </summary>
        [JsonPropertyName("items")]
        public object? Items { get; set; }
        /// <summary>
        /// The original event (for example - 'mouseup' or 'pointerup', if the pointerup event was used).
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object? OriginalEvent { get; set; }
    }
}
