/*
 * Declares combo box event payloads and handler delegates. Change, item click and the two resize
 * events each have a detail class and an EventArgs subclass with the same JSON keys. The remaining
 * events use empty EventArgs subclasses, which tell a handler only that the event happened. All
 * payload properties are typed object, so System.Text.Json fills them with JsonElement values.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// A change payload lists addedItems and removedItems alongside the item's own keys; any key
    /// absent from the JSON leaves its property null.
    /// </summary>
    public class ComboBoxChangeEventDetail
    {
        [JsonPropertyName("addedItems")]
        public object AddedItems { get; set; }
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("removedItems")]
        public object RemovedItems { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// Mirrors ComboBoxChangeEventDetail key for key, so one JSON object fills either type.
    /// </summary>
    public class ComboBoxChangedEventArgs : EventArgs
    {
        [JsonPropertyName("addedItems")]
        public object AddedItems { get; set; }
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("removedItems")]
        public object RemovedItems { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    /// <summary>
    /// Every delegate here returns void, so a handler cannot hand a result back through the call.
    /// </summary>
    public delegate void ComboBoxChangedEventHandler(object sender, ComboBoxChangedEventArgs args);

    /// <summary>
    /// Empty: closing, opening, scroll and token events carry no fields, so handlers get nothing
    /// beyond the sender.
    /// </summary>
    public class ComboBoxClosedEventArgs : EventArgs
    {
    }
    public delegate void ComboBoxClosedEventHandler(object sender, ComboBoxClosedEventArgs args);

    public class ComboBoxClosingEventArgs : EventArgs
    {
    }
    public delegate void ComboBoxClosingEventHandler(object sender, ComboBoxClosingEventArgs args);

    /// <summary>
    /// An item click payload has the change keys minus addedItems and removedItems.
    /// </summary>
    public class ComboBoxItemClickEventDetail
    {
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class ComboBoxItemClickedEventArgs : EventArgs
    {
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    public delegate void ComboBoxItemClickedEventHandler(object sender, ComboBoxItemClickedEventArgs args);

    public class ComboBoxOpenedEventArgs : EventArgs
    {
    }
    public delegate void ComboBoxOpenedEventHandler(object sender, ComboBoxOpenedEventArgs args);

    public class ComboBoxOpeningEventArgs : EventArgs
    {
    }
    public delegate void ComboBoxOpeningEventHandler(object sender, ComboBoxOpeningEventArgs args);

    /// <summary>
    /// Resize start and end payloads carry only position; its JSON shape is not fixed here, so it
    /// arrives as a JsonElement.
    /// </summary>
    public class ComboBoxResizeStartEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }

    public class ComboBoxResizeStartedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }
    public delegate void ComboBoxResizeStartedEventHandler(object sender, ComboBoxResizeStartedEventArgs args);

    public class ComboBoxResizeEndEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }

    public class ComboBoxResizeEndedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }
    public delegate void ComboBoxResizeEndedEventHandler(object sender, ComboBoxResizeEndedEventArgs args);

    /// <summary>
    /// Scroll bottom and top events are empty, signalling only that an edge was reached.
    /// </summary>
    public class ComboBoxScrollBottomReachedEventArgs : EventArgs
    {
    }
    public delegate void ComboBoxScrollBottomReachedEventHandler(object sender, ComboBoxScrollBottomReachedEventArgs args);

    public class ComboBoxScrollTopReachedEventArgs : EventArgs
    {
    }
    public delegate void ComboBoxScrollTopReachedEventHandler(object sender, ComboBoxScrollTopReachedEventArgs args);

    /// <summary>
    /// Token clicks carry no payload, unlike item clicks, so which token was clicked is not in the
    /// args.
    /// </summary>
    public class ComboBoxTokenClickedEventArgs : EventArgs
    {
    }
    public delegate void ComboBoxTokenClickedEventHandler(object sender, ComboBoxTokenClickedEventArgs args);
}
