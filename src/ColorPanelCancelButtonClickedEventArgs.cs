/*
 * Event-args type with no properties, so it carries nothing beyond its own type.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class ColorPanelCancelButtonClickedEventArgs : System.EventArgs
    {
    }
}
