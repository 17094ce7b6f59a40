/*
 * Carries the password input's change and changing events: two delegates and, for each event, a
 * detail class and an EventArgs class with the same OldValue and Value keys.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public delegate void PasswordInputChangedEventHandler(object sender, PasswordInputChangedEventArgs args);
    public delegate void PasswordInputChangingEventHandler(object sender, PasswordInputChangingEventArgs args);

    public class PasswordInputChangeEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class PasswordInputChangedEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// The changing types repeat the change types' two keys exactly, so one reading routine suits
    /// both events; the values are typed object and arrive as JsonElement under System.Text.Json.
    /// </summary>
    public class PasswordInputChangingEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class PasswordInputChangingEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
