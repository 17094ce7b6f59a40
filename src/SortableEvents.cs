/*
 * Handler signature for the sortable's drag-ended event, passing sender and typed args.
 */
namespace Smart.Blazor
{
    public delegate void SortableDragEndedEventHandler(object sender, SortableDragEndedEventArgs args);
}
