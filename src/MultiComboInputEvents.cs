/*
 * Declares the handler delegate for the multi combo input's change event.
 */
namespace Smart.Blazor
{
    public delegate void MultiComboInputChangedEventHandler(object sender, MultiComboInputChangedEventArgs args);
}
