using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggered when a task, column or lane is changed.
    /// </summary>
    public class KanbanChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Old value.
        /// </summary>
        [JsonPropertyName("oldValue")]
        public object? OldValue { get; set; }
        /// <summary>
        /// The task that was changed. Undefined if there is no task in the event arguments.
        /// </summary>
        [JsonPropertyName("task")]
        public object? Task { get; set; }
        /// <summary>
        /// New value.
        /// </summary>
        [JsonPropertyName("value")]
        public object? Value { get; set; }
    }
    /// <summary>
    /// Payload fields for the change event, with the same JSON names as KanbanChangedEventArgs so
    /// both read the same script data.
    /// </summary>
    public class KanbanChangeEventDetail
    {
        /// <summary>
        /// Old value.
        /// </summary>
        [JsonPropertyName("oldValue")]
        public object? OldValue { get; set; }
        /// <summary>
        /// The task that was changed. Undefined if there is no task in the event arguments.
        /// </summary>
        [JsonPropertyName("task")]
        public object? Task { get; set; }
        /// <summary>
        /// New value.
        /// </summary>
        [JsonPropertyName("value")]
        public object? Value { get; set; }
    }
}
