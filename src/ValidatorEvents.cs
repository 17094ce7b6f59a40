/*
 * Handler delegate plus detail and EventArgs classes for the validator's validation-changed event.
 * Both carry a single untyped result under the JSON name result.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public delegate void ValidatorValidationChangedEventHandler(object sender, ValidatorValidationChangedEventArgs args);

    public class ValidatorValidationChangeEventDetail
    {
        [JsonPropertyName("result")]
        public object Result { get; set; }
    }

    public class ValidatorValidationChangedEventArgs : EventArgs
    {
        [JsonPropertyName("result")]
        public object Result { get; set; }
    }
}
