using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggered when a drag operation has started. You can use this event to access the source and destination (in case of drag) and displayedValue of the cell where the drag operation has started.
    /// </summary>
    public class KanbanDragStartedEventArgs : EventArgs
    {
        /// <summary>
        /// Container where the task is being dragged from.
        /// </summary>
        [JsonPropertyName("container")]
        public object? Container { get; set; }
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
        /// The original event (for example - a 'mousedown' or 'pointerdown' event).
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object? OriginalEvent { get; set; }
        /// <summary>
        /// Container where the task was located before drag.
        /// </summary>
        [JsonPropertyName("previousContainer")]
        public object? PreviousContainer { get; set; }
    }
    /// <summary>
    /// Same fields and JSON names as KanbanDragStartedEventArgs.
    /// </summary>
    public class KanbanDragStartEventDetail
    {
        /// <summary>
        /// Container where the task is being dragged from.
        /// </summary>
        [JsonPropertyName("container")]
        public object? Container { get; set; }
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
        /// The original event (for example - a 'mousedown' or 'pointerdown' event).
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object? OriginalEvent { get; set; }
        /// <summary>
        /// Container where the task was located before drag.
        /// </summary>
        [JsonPropertyName("previousContainer")]
        public object? PreviousContainer { get; set; }
    }
}
