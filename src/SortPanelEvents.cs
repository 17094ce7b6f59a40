/*
 * Handler signatures for sort panel apply and cancel events, with typed args.
 */
namespace Smart.Blazor
{
    public delegate void SortPanelApplyedEventHandler(object sender, SortPanelApplyedEventArgs args);
    public delegate void SortPanelCanceledEventHandler(object sender, SortPanelCanceledEventArgs args);
}
