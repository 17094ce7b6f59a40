/*
 * Declares drop down list event payloads and handler delegates. Its change, item click and resize
 * payloads use the same keys as the combo box ones. Each of these pairs a detail class with an
 * EventArgs subclass of identical JSON keys. The other events, including both button clicks, use
 * empty EventArgs subclasses. Payload properties are typed object, so System.Text.Json fills them
 * with JsonElement values, and a missing key leaves null.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Action button and drop down button clicks are separate empty events, so neither says which
    /// item was selected.
    /// </summary>
    public class DropDownListActionButtonClickedEventArgs : EventArgs
    {
    }
    public delegate void DropDownListActionButtonClickedEventHandler(object sender, DropDownListActionButtonClickedEventArgs args);

    /// <summary>
    /// addedItems and removedItems sit beside the disabled, index, label, selected and value keys;
    /// their contents arrive as JsonElement values for the handler to read.
    /// </summary>
    public class DropDownListChangeEventDetail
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
    /// Mirrors DropDownListChangeEventDetail key for key; both bind only the lowercase names given
    /// in JsonPropertyName.
    /// </summary>
    public class DropDownListChangedEventArgs : EventArgs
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
    /// With a void return, handlers cannot pass a result back through the delegate.
    /// </summary>
    public delegate void DropDownListChangedEventHandler(object sender, DropDownListChangedEventArgs args);

    public class DropDownListClosedEventArgs : EventArgs
    {
    }
    public delegate void DropDownListClosedEventHandler(object sender, DropDownListClosedEventArgs args);

    public class DropDownListClosingEventArgs : EventArgs
    {
    }
    public delegate void DropDownListClosingEventHandler(object sender, DropDownListClosingEventArgs args);

    public class DropDownListDropDownButtonClickedEventArgs : EventArgs
    {
    }
    public delegate void DropDownListDropDownButtonClickedEventHandler(object sender, DropDownListDropDownButtonClickedEventArgs args);

    /// <summary>
    /// Item click carries the change keys without addedItems and removedItems.
    /// </summary>
    public class DropDownListItemClickEventDetail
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

    public class DropDownListItemClickedEventArgs : EventArgs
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
    public delegate void DropDownListItemClickedEventHandler(object sender, DropDownListItemClickedEventArgs args);

    /// <summary>
    /// Opening and opened are distinct empty types, as are closing and closed, so each phase needs
    /// its own handler.
    /// </summary>
    public class DropDownListOpenedEventArgs : EventArgs
    {
    }
    public delegate void DropDownListOpenedEventHandler(object sender, DropDownListOpenedEventArgs args);

    public class DropDownListOpeningEventArgs : EventArgs
    {
    }
    public delegate void DropDownListOpeningEventHandler(object sender, DropDownListOpeningEventArgs args);

    /// <summary>
    /// Resize payloads hold only position, left as a JsonElement.
    /// </summary>
    public class DropDownListResizeStartEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }

    public class DropDownListResizeStartedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }
    public delegate void DropDownListResizeStartedEventHandler(object sender, DropDownListResizeStartedEventArgs args);

    public class DropDownListResizeEndEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }

    /// <summary>
    /// Same single key as DropDownListResizeEndEventDetail.
    /// </summary>
    public class DropDownListResizeEndedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }
    public delegate void DropDownListResizeEndedEventHandler(object sender, DropDownListResizeEndedEventArgs args);

    /// <summary>
    /// Scroll edge events carry no data beyond their type.
    /// </summary>
    public class DropDownListScrollBottomReachedEventArgs : EventArgs
    {
    }
    public delegate void DropDownListScrollBottomReachedEventHandler(object sender, DropDownListScrollBottomReachedEventArgs args);

    public class DropDownListScrollTopReachedEventArgs : EventArgs
    {
    }
    public delegate void DropDownListScrollTopReachedEventHandler(object sender, DropDownListScrollTopReachedEventArgs args);
}
