/*
 * An empty sort panel property interface and the two close button positions.
 */
namespace Smart.Blazor
{
    public interface ISortPanelProperties
    {
    }

    public enum SortPanelCloseButtonPosition
    {
        Left,
        Right
    }
}
