/*
 * Declares the Kanban board's ten handler delegates; each takes the sender and the event-args type
 * of the same name, so a handler's signature fixes which event's data it receives.
 */
namespace Smart.Blazor
{
    public delegate void KanbanChangedEventHandler(object sender, KanbanChangedEventArgs args);
    public delegate void KanbanClosedEventHandler(object sender, KanbanClosedEventArgs args);
    /// <summary>
    /// Closing and Closed, like Opening and Opened, are separate delegates with different args
    /// types, so a handler written for one cannot be attached to the other.
    /// </summary>
    public delegate void KanbanClosingEventHandler(object sender, KanbanClosingEventArgs args);
    public delegate void KanbanDragEndedEventHandler(object sender, KanbanDragEndedEventArgs args);
    public delegate void KanbanDraggingEventHandler(object sender, KanbanDraggingEventArgs args);
    public delegate void KanbanDragStartedEventHandler(object sender, KanbanDragStartedEventArgs args);
    public delegate void KanbanFilteredEventHandler(object sender, KanbanFilteredEventArgs args);
    public delegate void KanbanOpenedEventHandler(object sender, KanbanOpenedEventArgs args);
    public delegate void KanbanOpeningEventHandler(object sender, KanbanOpeningEventArgs args);
    public delegate void KanbanSortedEventHandler(object sender, KanbanSortedEventArgs args);
}
