/*
 * Declares the payload types and handler delegates for accordion events. Each event has a plain
 * detail class and an EventArgs subclass whose properties carry identical JSON names, so one JSON
 * object deserializes into either shape. Every property is typed object, so System.Text.Json fills
 * it with a JsonElement rather than a number or string, and callers must convert it themselves.
 * Each delegate follows the (sender, args) pattern and takes the matching EventArgs class.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Holds the keys content, index and label; a key missing from the JSON leaves its property
    /// null.
    /// </summary>
    public class AccordionCollapseEventDetail
    {
        /// <summary>
        /// JsonPropertyName fixes the lowercase key, so binding does not depend on the serializer's
        /// naming policy or case setting.
        /// </summary>
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }

    /// <summary>
    /// Same three keys as AccordionCollapseEventDetail; deriving from EventArgs lets it be passed
    /// to the delegate below.
    /// </summary>
    public class AccordionCollapsedEventArgs : EventArgs
    {
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }
    /// <summary>
    /// The sender is typed object, so handlers must cast it to reach the component that raised the
    /// event.
    /// </summary>
    public delegate void AccordionCollapsedEventHandler(object sender, AccordionCollapsedEventArgs args);

    public class AccordionCollapsingEventDetail
    {
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }

    public class AccordionCollapsingEventArgs : EventArgs
    {
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }
    public delegate void AccordionCollapsingEventHandler(object sender, AccordionCollapsingEventArgs args);

    /// <summary>
    /// Drag payloads add position and target to content, index and label; of the other payloads
    /// only AccordionExpandEventDetail has them too.
    /// </summary>
    public class AccordionDragEndEventDetail
    {
        /// <summary>
        /// Position and target stay opaque JsonElement values; their shape is not fixed here.
        /// </summary>
        [JsonPropertyName("position")]
        public object Position { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }

    /// <summary>
    /// Mirrors AccordionDragEndEventDetail key for key, so the same JSON fills either type.
    /// </summary>
    public class AccordionDragEndedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }
    public delegate void AccordionDragEndedEventHandler(object sender, AccordionDragEndedEventArgs args);

    public class AccordionDragStartEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }

    public class AccordionDragStartedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }
    public delegate void AccordionDragStartedEventHandler(object sender, AccordionDragStartedEventArgs args);

    /// <summary>
    /// Unlike AccordionExpandingEventDetail, this payload also carries position and target, so code
    /// moving between the two types must not assume those keys exist.
    /// </summary>
    public class AccordionExpandEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }

    public class AccordionExpandedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }
    public delegate void AccordionExpandedEventHandler(object sender, AccordionExpandedEventArgs args);

    /// <summary>
    /// Only content, index and label; position and target are absent, so an expanding handler
    /// cannot read them.
    /// </summary>
    public class AccordionExpandingEventDetail
    {
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }

    public class AccordionExpandingEventArgs : EventArgs
    {
        [JsonPropertyName("content")]
        public object Content { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
    }
    public delegate void AccordionExpandingEventHandler(object sender, AccordionExpandingEventArgs args);
}
