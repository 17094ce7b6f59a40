/*
 * Declares an empty marker interface for layout item properties.
 */
namespace Smart.Blazor
{
    public interface ILayoutItemProperties
    {
    }
}
