/*
 * Declares the query builder's event types in pairs. Each widget event has a handler delegate with
 * an EventArgs class, and a detail class with the same properties. Each property's
 * JsonPropertyName holds the camel-case key of the script's event detail, so System.Text.Json
 * reads 'targetSide' into TargetSide. The two classes of a pair use the same keys, so a value can
 * be copied field by field from a detail into its EventArgs. Every value is typed object and keeps
 * whatever shape the script sends; a key absent from the JSON leaves its property null.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Subscribers get a sender and the change's item, data and original event, all untyped, so
    /// each handler casts them itself.
    /// </summary>
    public delegate void QueryBuilderChangedEventHandler(object sender, QueryBuilderChangedEventArgs args);

    /// <summary>
    /// Holds the same three keys as QueryBuilderChangeEventDetail. A key added to one class must
    /// also be added to the other, or a field-by-field copy will not carry it.
    /// </summary>
    public class QueryBuilderChangedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }

    /// <summary>The detail of the widget's 'change' event.</summary>
    public class QueryBuilderChangeEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }

    public delegate void QueryBuilderDragEndedEventHandler(object sender, QueryBuilderDragEndedEventArgs args);

    /// <summary>
    /// Unlike the change, drag, dragging and drag-start payloads, the drag end carries no original
    /// event. Instead it has three drop properties, read from the 'target', 'targetData' and
    /// 'targetSide' keys.
    /// </summary>
    public class QueryBuilderDragEndedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("target")]
        public object Target { get; set; }

        [JsonPropertyName("targetData")]
        public object TargetData { get; set; }

        [JsonPropertyName("targetSide")]
        public object TargetSide { get; set; }
    }

    /// <summary>The detail of the widget's 'dragEnd' event.</summary>
    public class QueryBuilderDragEndEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("target")]
        public object Target { get; set; }

        [JsonPropertyName("targetData")]
        public object TargetData { get; set; }

        [JsonPropertyName("targetSide")]
        public object TargetSide { get; set; }
    }

    public delegate void QueryBuilderDraggingEventHandler(object sender, QueryBuilderDraggingEventArgs args);

    public class QueryBuilderDraggingEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }

    /// <summary>The detail of the widget's 'dragging' event.</summary>
    public class QueryBuilderDraggingEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }

    public delegate void QueryBuilderDragStartedEventHandler(object sender, QueryBuilderDragStartedEventArgs args);

    public class QueryBuilderDragStartedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }

    /// <summary>The detail of the widget's 'dragStart' event.</summary>
    public class QueryBuilderDragStartEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }

        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }

    public delegate void QueryBuilderItemClickedEventHandler(object sender, QueryBuilderItemClickedEventArgs args);

    /// <summary>
    /// The item click names the clicked item by id and type, where the change and drag payloads
    /// carry an item object and its data.
    /// </summary>
    public class QueryBuilderItemClickedEventArgs : EventArgs
    {
        [JsonPropertyName("id")]
        public object Id { get; set; }

        [JsonPropertyName("type")]
        public object Type { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }
    }

    /// <summary>The detail of the widget's 'itemClick' event.</summary>
    public class QueryBuilderItemClickEventDetail
    {
        [JsonPropertyName("id")]
        public object Id { get; set; }

        [JsonPropertyName("type")]
        public object Type { get; set; }

        [JsonPropertyName("data")]
        public object Data { get; set; }
    }

    public delegate void QueryBuilderPropertySelectedEventHandler(object sender, QueryBuilderPropertySelectedEventArgs args);

    /// <summary>
    /// Only label and value are bound. System.Text.Json skips any other key in the script's detail
    /// by default, so extra fields never reach subscribers.
    /// </summary>
    public class QueryBuilderPropertySelectedEventArgs : EventArgs
    {
        [JsonPropertyName("label")]
        public object Label { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>The detail of the widget's 'propertySelected' event.</summary>
    public class QueryBuilderPropertySelectedEventDetail
    {
        [JsonPropertyName("label")]
        public object Label { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
