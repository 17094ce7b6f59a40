/*
 * Declares an empty interface for tab items group properties, with no members.
 */
namespace Smart.Blazor
{
    public interface ITabItemsGroupProperties
    {
    }
}
