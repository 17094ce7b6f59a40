/*
 * Detail object holding two untyped values, filled from the JSON keys oldValue and value during
 * deserialization.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class ColorPanelChangeEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
