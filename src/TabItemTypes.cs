/*
 * Declares an empty interface for tab item properties; it has no members.
 */
namespace Smart.Blazor
{
    public interface ITabItemProperties
    {
    }
}
