/*
 * EventArgs subclass with one object-typed value, matching the custom color selection detail's
 * JSON shape.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class ColorPanelCustomColorSelectionedEventArgs : System.EventArgs
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
