/*
 * Handler delegate and matching detail and EventArgs classes for the time picker's change event.
 * Both classes carry oldValue and value under identical JSON names, typed object.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public delegate void TimePickerChangedEventHandler(object sender, TimePickerChangedEventArgs args);

    public class TimePickerChangeEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class TimePickerChangedEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
