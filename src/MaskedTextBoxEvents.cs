/*
 * Carries the masked text box's change, changing and validation events: three delegates and, for
 * each event, a detail class and an EventArgs class with matching JSON names.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public delegate void MaskedTextBoxChangedEventHandler(object sender, MaskedTextBoxChangedEventArgs args);
    public delegate void MaskedTextBoxChangingEventHandler(object sender, MaskedTextBoxChangingEventArgs args);
    public delegate void MaskedTextBoxValidationedEventHandler(object sender, MaskedTextBoxValidationedEventArgs args);

    public class MaskedTextBoxChangeEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        /// <summary>The element sends the new value as "value".</summary>
        [JsonPropertyName("value")]
        [Newtonsoft.Json.JsonProperty("value")]
        public object NewValue { get; set; }
    }

    /// <summary>
    /// Reads the JSON key "value" into NewValue, as the change detail does, so code must use
    /// NewValue here while the changing args call the same key Value.
    /// </summary>
    public class MaskedTextBoxChangedEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object NewValue { get; set; }
    }

    public class MaskedTextBoxChangingEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class MaskedTextBoxChangingEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// Validation reports one key, success, typed object, so under System.Text.Json it arrives as a
    /// JsonElement rather than a bool.
    /// </summary>
    public class MaskedTextBoxValidationEventDetail
    {
        [JsonPropertyName("success")]
        public object Success { get; set; }
    }

    public class MaskedTextBoxValidationedEventArgs : EventArgs
    {
        [JsonPropertyName("success")]
        public object Success { get; set; }
    }
}
