/*
 * EventArgs subclass with the same two object-typed, JSON-mapped properties as the change detail
 * class, so readers must cast both values.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class ColorPanelChangedEventArgs : System.EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
