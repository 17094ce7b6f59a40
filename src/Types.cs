#pragma warning disable 1591
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// These argument types carry no data; the event itself is the signal.
    /// </summary>
    public class SchedulerBeginUpdatedEventArgs : EventArgs
    {
    }
    public class SchedulerEndUpdatedEventArgs : EventArgs
    {
    }
    /// <summary>
    /// The JSON names match the detail fields the browser sends. Renaming them breaks
    /// deserialization.
    /// </summary>
    public class SchedulerChangeEventDetail
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
    }
    /// <summary>
    /// The same fields as the change detail, exposed as .NET event arguments.
    /// </summary>
    public class SchedulerChangedEventArgs : EventArgs
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
    }
    /// <summary>
    /// Item, type and item object are all untyped, so handlers must cast them according to what the
    /// browser sent.
    /// </summary>
    public class SchedulerItemClickEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("itemObj")]
        public object ItemObj { get; set; }
    }
    public class SchedulerItemClickedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("itemObj")]
        public object ItemObj { get; set; }
    }
    public class SchedulerItemInsertEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemInsertedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemRemoveEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemRemovedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    /// <summary>
    /// Type tells which kind of update occurred; Item is the affected item.
    /// </summary>
    public class SchedulerItemUpdateEventDetail
    {
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemUpdatedEventArgs : EventArgs
    {
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerViewChangeEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    public class SchedulerViewChangedEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    /// <summary>
    /// The old and new view names for a change that has not yet been applied.
    /// </summary>
    public class SchedulerViewChangingEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

}
