/*
 * Mirrors the change classes for the changing case: a detail object mapped to JSON keys oldValue
 * and value, plus EventArgs carrying that pair.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor {
    public class PasswordTextBoxChangingEventDetail {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; } = default!;
        [JsonPropertyName("value")]
        public object Value { get; set; } = default!;
    }

    public class PasswordTextBoxChangingEventArgs: System.EventArgs {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; } = default!;
        /// <summary>
        /// Typed as object, so any JSON value kind fits, and readers must cast it themselves.
        /// </summary>
        [JsonPropertyName("value")]
        public object Value { get; set; } = default!;
    }
}
