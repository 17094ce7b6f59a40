/*
 * Declares the handler delegate for the multi input's change event.
 */
namespace Smart.Blazor
{
    public delegate void MultiInputChangedEventHandler(object sender, MultiInputChangedEventArgs args);
}
