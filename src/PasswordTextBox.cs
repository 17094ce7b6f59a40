/*
 * Carries a change's old and new values twice: as a detail object mapped to JSON keys oldValue and
 * value, and as EventArgs holding the same pair.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor {
    public class PasswordTextBoxChangeEventDetail {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; } = default!;
        /// <summary>
        /// default! leaves the value null at start while silencing nullable warnings.
        /// </summary>
        [JsonPropertyName("value")]
        public object Value { get; set; } = default!;
    }

    public class PasswordTextBoxChangedEventArgs: System.EventArgs {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; } = default!;
        [JsonPropertyName("value")]
        public object Value { get; set; } = default!;
    }
}
