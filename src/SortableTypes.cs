/*
 * An empty sortable property interface plus enums for drag mode, handle position and handle
 * visibility.
 */
namespace Smart.Blazor
{
    public interface ISortableProperties
    {
    }

    public enum SortableDragMode
    {
        Item,
        Handle
    }

    public enum SortableHandlePosition
    {
        Right,
        Left,
        Top,
        Bottom
    }

    public enum SortableHandleVisibility
    {
        Hover,
        Visible
    }
}
