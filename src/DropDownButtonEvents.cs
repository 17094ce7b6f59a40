/*
 * Declares drop down button event payloads and handler delegates. Most events use empty EventArgs
 * subclasses that carry no data. Only resize start and resize end have a detail class and an
 * EventArgs subclass, both holding a single position key typed object, which System.Text.Json
 * fills as a JsonElement.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class DropDownButtonActionButtonClickedEventArgs : EventArgs
    {
    }
    public delegate void DropDownButtonActionButtonClickedEventHandler(object sender, DropDownButtonActionButtonClickedEventArgs args);

    /// <summary>
    /// Closing and closed are distinct empty types, as are opening and opened, so each phase needs
    /// its own handler.
    /// </summary>
    public class DropDownButtonClosedEventArgs : EventArgs
    {
    }
    public delegate void DropDownButtonClosedEventHandler(object sender, DropDownButtonClosedEventArgs args);

    public class DropDownButtonClosingEventArgs : EventArgs
    {
    }
    public delegate void DropDownButtonClosingEventHandler(object sender, DropDownButtonClosingEventArgs args);

    /// <summary>
    /// Clicking the drop down part and clicking the action part are separate events with separate
    /// args types, so a handler subscribes to each it needs.
    /// </summary>
    public class DropDownButtonDropDownButtonClickedEventArgs : EventArgs
    {
    }
    public delegate void DropDownButtonDropDownButtonClickedEventHandler(object sender, DropDownButtonDropDownButtonClickedEventArgs args);

    public class DropDownButtonOpenedEventArgs : EventArgs
    {
    }
    public delegate void DropDownButtonOpenedEventHandler(object sender, DropDownButtonOpenedEventArgs args);

    public class DropDownButtonOpeningEventArgs : EventArgs
    {
    }
    public delegate void DropDownButtonOpeningEventHandler(object sender, DropDownButtonOpeningEventArgs args);

    public class DropDownButtonResizeStartEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }

    /// <summary>
    /// Same position key as DropDownButtonResizeStartEventDetail, so one JSON object fills either
    /// type.
    /// </summary>
    public class DropDownButtonResizeStartedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }
    public delegate void DropDownButtonResizeStartedEventHandler(object sender, DropDownButtonResizeStartedEventArgs args);

    public class DropDownButtonResizeEndEventDetail
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }

    public class DropDownButtonResizeEndedEventArgs : EventArgs
    {
        [JsonPropertyName("position")]
        public object Position { get; set; }
    }
    public delegate void DropDownButtonResizeEndedEventHandler(object sender, DropDownButtonResizeEndedEventArgs args);
}
