/*
 * Handler delegates and payload classes for the switch button's changed, check-value and
 * uncheck-value events. Each event has a Detail class and an EventArgs class with the same
 * properties under the same JSON names, so one JSON detail object fits either shape. Every value
 * is typed object, so callers must cast or inspect what arrives.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public delegate void SwitchButtonChangedEventHandler(object sender, SwitchButtonChangedEventArgs args);
    public delegate void SwitchButtonCheckValuedEventHandler(object sender, SwitchButtonCheckValuedEventArgs args);
    public delegate void SwitchButtonUncheckValuedEventHandler(object sender, SwitchButtonUncheckValuedEventArgs args);

    public class SwitchButtonChangeEventDetail
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("changeType")]
        public object ChangeType { get; set; }
    }

    public class SwitchButtonChangedEventArgs : EventArgs
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("changeType")]
        public object ChangeType { get; set; }
    }

    /// <summary>
    /// Check and uncheck payloads carry only the change type, not the value.
    /// </summary>
    public class SwitchButtonCheckValueEventDetail
    {
        [JsonPropertyName("changeType")]
        public object ChangeType { get; set; }
    }

    public class SwitchButtonCheckValuedEventArgs : EventArgs
    {
        [JsonPropertyName("changeType")]
        public object ChangeType { get; set; }
    }

    public class SwitchButtonUncheckValueEventDetail
    {
        [JsonPropertyName("changeType")]
        public object ChangeType { get; set; }
    }

    public class SwitchButtonUncheckValuedEventArgs : EventArgs
    {
        [JsonPropertyName("changeType")]
        public object ChangeType { get; set; }
    }
}
