/*
 * Defines the list box's event payloads. Most events come as a pair, an EventDetail class and an
 * EventArgs class with identical properties and JSON names, followed by the handler delegate that
 * takes the sender and the EventArgs. Binding completion, scroll top and bottom, and the two
 * swipes carry no data, so their EventArgs are empty and they have no detail class. Every property
 * is typed object, so when System.Text.Json reads a payload into these classes each value arrives
 * as a JsonElement and must be read by its kind (number, string, array) before use.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Empty args: a handler learns only that binding completed, not what was bound.
    /// </summary>
    public class ListBoxBindingCompletedEventArgs : EventArgs
    {
    }
    public delegate void ListBoxBindingCompletedEventHandler(object sender, ListBoxBindingCompletedEventArgs args);

    /// <summary>
    /// The change detail holds both selection results, added and removed items, beside the affected
    /// item's own state; these seven keys are the ones ListBoxChangedEventArgs repeats.
    /// </summary>
    public class ListBoxChangeEventDetail
    {
        /// <summary>
        /// AddedItems and RemovedItems are typed object, so a list arrives as a JsonElement array
        /// rather than as a typed collection.
        /// </summary>
        [JsonPropertyName("addedItems")]
        public object AddedItems { get; set; }
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("removedItems")]
        public object RemovedItems { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// Same seven properties and JSON names as ListBoxChangeEventDetail, so when both are filled
    /// from one payload a handler sees exactly what the detail held.
    /// </summary>
    public class ListBoxChangedEventArgs : EventArgs
    {
        [JsonPropertyName("addedItems")]
        public object AddedItems { get; set; }
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("removedItems")]
        public object RemovedItems { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    public delegate void ListBoxChangedEventHandler(object sender, ListBoxChangedEventArgs args);

    /// <summary>
    /// Drag end holds both Container and PreviousContainer, plus Target and OriginalEvent, under
    /// the same six keys as drag start.
    /// </summary>
    public class ListBoxDragEndEventDetail
    {
        [JsonPropertyName("container")]
        public object Container { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
        [JsonPropertyName("previousContainer")]
        public object PreviousContainer { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }

    /// <summary>
    /// Mirrors ListBoxDragEndEventDetail key for key.
    /// </summary>
    public class ListBoxDragEndedEventArgs : EventArgs
    {
        [JsonPropertyName("container")]
        public object Container { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
        [JsonPropertyName("previousContainer")]
        public object PreviousContainer { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    public delegate void ListBoxDragEndedEventHandler(object sender, ListBoxDragEndedEventArgs args);

    /// <summary>
    /// Dragging carries only three of the drag-end keys, data, item and originalEvent, with no
    /// containers and no target.
    /// </summary>
    public class ListBoxDraggingEventDetail
    {
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }

    /// <summary>
    /// Mirrors ListBoxDraggingEventDetail; a handler here cannot read Container or Target, since
    /// neither property exists on it.
    /// </summary>
    public class ListBoxDraggingEventArgs : EventArgs
    {
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
    }
    public delegate void ListBoxDraggingEventHandler(object sender, ListBoxDraggingEventArgs args);

    /// <summary>
    /// Drag start uses the same six keys as drag end, so code that reads one payload can read the
    /// other.
    /// </summary>
    public class ListBoxDragStartEventDetail
    {
        [JsonPropertyName("container")]
        public object Container { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
        [JsonPropertyName("previousContainer")]
        public object PreviousContainer { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }

    /// <summary>
    /// Mirrors ListBoxDragStartEventDetail key for key.
    /// </summary>
    public class ListBoxDragStartedEventArgs : EventArgs
    {
        [JsonPropertyName("container")]
        public object Container { get; set; }
        [JsonPropertyName("data")]
        public object Data { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("originalEvent")]
        public object OriginalEvent { get; set; }
        [JsonPropertyName("previousContainer")]
        public object PreviousContainer { get; set; }
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    public delegate void ListBoxDragStartedEventHandler(object sender, ListBoxDragStartedEventArgs args);

    /// <summary>
    /// Item click holds the clicked item's disabled, index, label, selected and value keys: the
    /// change detail without AddedItems and RemovedItems.
    /// </summary>
    public class ListBoxItemClickEventDetail
    {
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// Mirrors ListBoxItemClickEventDetail.
    /// </summary>
    public class ListBoxItemClickedEventArgs : EventArgs
    {
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    public delegate void ListBoxItemClickedEventHandler(object sender, ListBoxItemClickedEventArgs args);

    /// <summary>
    /// Same five keys as item click, declared in another order; System.Text.Json matches by JSON
    /// name, so property order does not change how a payload binds.
    /// </summary>
    public class ListBoxItemLabelChangeEventDetail
    {
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// Mirrors ListBoxItemLabelChangeEventDetail.
    /// </summary>
    public class ListBoxItemLabelChangedEventArgs : EventArgs
    {
        [JsonPropertyName("selected")]
        public object Selected { get; set; }
        [JsonPropertyName("disabled")]
        public object Disabled { get; set; }
        [JsonPropertyName("index")]
        public object Index { get; set; }
        [JsonPropertyName("label")]
        public object Label { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    public delegate void ListBoxItemLabelChangedEventHandler(object sender, ListBoxItemLabelChangedEventArgs args);

    /// <summary>
    /// Empty args, like scroll top and both swipes: the handler receives only the sender.
    /// </summary>
    public class ListBoxScrollBottomReachedEventArgs : EventArgs
    {
    }
    public delegate void ListBoxScrollBottomReachedEventHandler(object sender, ListBoxScrollBottomReachedEventArgs args);

    public class ListBoxScrollTopReachedEventArgs : EventArgs
    {
    }
    public delegate void ListBoxScrollTopReachedEventHandler(object sender, ListBoxScrollTopReachedEventArgs args);

    public class ListBoxSwipedLeftEventArgs : EventArgs
    {
    }
    public delegate void ListBoxSwipedLeftEventHandler(object sender, ListBoxSwipedLeftEventArgs args);

    /// <summary>
    /// This args class and its delegate are named SwipeRight, not SwipedRight like the left-swipe
    /// types, and handler code must use these names as they stand.
    /// </summary>
    public class ListBoxSwipeRightEventArgs : EventArgs
    {
    }
    public delegate void ListBoxSwipeRightEventHandler(object sender, ListBoxSwipeRightEventArgs args);
}
