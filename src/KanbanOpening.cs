using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggers when the Editor Dialog is about to open. Allows you to cancel the event.
    /// </summary>
    public class KanbanOpeningEventArgs : EventArgs
    {
        /// <summary>
        /// Task Comment.
        /// </summary>
        [JsonPropertyName("comment")]
        public object? Comment { get; set; }
        /// <summary>
        /// The purpose of the column dialog. The following purposes exists -  ( 'create', 'update', 'attachments', 'comment', 'filtering' and 'color' ).
        /// </summary>
        [JsonPropertyName("purpose")]
        public object? Purpose { get; set; }
        /// <summary>
        /// The task for which the column dialog is about to open. If it is undefined, then no task is available, for example for the 'create' and 'filter' purposes.
        /// </summary>
        [JsonPropertyName("task")]
        public object? Task { get; set; }
    }
    /// <summary>
    /// Same fields and JSON names as KanbanOpeningEventArgs; Purpose and Task are untyped and may
    /// be absent.
    /// </summary>
    public class KanbanOpeningEventDetail
    {
        /// <summary>
        /// Task Comment.
        /// </summary>
        [JsonPropertyName("comment")]
        public object? Comment { get; set; }
        /// <summary>
        /// The purpose of the column dialog. The following purposes exists -  ( 'create', 'update', 'attachments', 'comment', 'filtering' and 'color' ).
        /// </summary>
        [JsonPropertyName("purpose")]
        public object? Purpose { get; set; }
        /// <summary>
        /// The task for which the column dialog is about to open. If it is undefined, then no task is available, for example for the 'create' and 'filter' purposes.
        /// </summary>
        [JsonPropertyName("task")]
        public object? Task { get; set; }
    }
}
