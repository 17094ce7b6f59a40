/*
 * EventArgs subclass with no data, so the event type alone is what it conveys.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class ColorPanelOkButtonClickedEventArgs : System.EventArgs
    {
    }
}
