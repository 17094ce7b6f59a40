/*
 * Carries the input's change and changing events: two handler delegates, plus for each event a
 * detail class and an EventArgs class that share the same JSON names, so one payload binds to
 * either.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public delegate void InputChangedEventHandler(object sender, InputChangedEventArgs args);
    public delegate void InputChangingEventHandler(object sender, InputChangingEventArgs args);

    public class InputChangeEventDetail
    {
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("oldLabel")]
        public object OldLabel { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// Changed args keep both labels and both values, old and new; each is typed object, so
    /// System.Text.Json fills it with a JsonElement when deserializing.
    /// </summary>
    public class InputChangedEventArgs : EventArgs
    {
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("oldLabel")]
        public object OldLabel { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class InputChangingEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// Changing args hold only the old and new value, with no labels.
    /// </summary>
    public class InputChangingEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
