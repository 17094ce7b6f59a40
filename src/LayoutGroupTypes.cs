/*
 * Declares an empty layout group marker interface and its two orientations.
 */
namespace Smart.Blazor
{
    public interface ILayoutGroupProperties
    {
    }

    public enum LayoutGroupOrientation
    {
        Horizontal,
        Vertical
    }
}
