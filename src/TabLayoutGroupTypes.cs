/*
 * An empty tab layout group property interface, plus enums for its orientation and position.
 */
namespace Smart.Blazor
{
    public interface ITabLayoutGroupProperties
    {
    }

    public enum TabLayoutGroupOrientation
    {
        Horizontal,
        Vertical
    }

    public enum TabLayoutGroupPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
