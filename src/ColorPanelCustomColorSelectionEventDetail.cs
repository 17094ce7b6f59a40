/*
 * Detail object carrying one untyped value, read from the JSON key value.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class ColorPanelCustomColorSelectionEventDetail
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
