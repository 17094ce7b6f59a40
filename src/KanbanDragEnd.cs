using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggered when a drag operation has ended. You can use this event to access the source and destination (in case of drag) and displayedValue of the cell where the drag operation has ended.
    /// </summary>
    public class KanbanDragEndedEventArgs : EventArgs
    {
        /// <summary>
        /// Container where the task has been dragged to. Undefined if dropping outside of container.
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
        /// The original event (for example - 'mouseup' or 'pointerup', if the pointerup event was used).
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object? OriginalEvent { get; set; }
        /// <summary>
        /// The previous container where the task was located before drag.
        /// </summary>
        [JsonPropertyName("previousContainer")]
        public object? PreviousContainer { get; set; }
        /// <summary>
        /// Container element on which this event is triggered.
        /// </summary>
        [JsonPropertyName("target")]
        public object? Target { get; set; }
    }
    /// <summary>
    /// Mirrors KanbanDragEndedEventArgs field for field; the JSON names must stay in step between
    /// the two.
    /// </summary>
    public class KanbanDragEndEventDetail
    {
        /// <summary>
        /// Container where the task has been dragged to. Undefined if dropping outside of container.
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
        /// The original event (for example - 'mouseup' or 'pointerup', if the pointerup event was used).
        /// </summary>
        [JsonPropertyName("originalEvent")]
        public object? OriginalEvent { get; set; }
        /// <summary>
        /// The previous container where the task was located before drag.
        /// </summary>
        [JsonPropertyName("previousContainer")]
        public object? PreviousContainer { get; set; }
        /// <summary>
        /// Container element on which this event is triggered.
        /// </summary>
        [JsonPropertyName("target")]
        public object? Target { get; set; }
    }
}
