/*
 * Two empty property interfaces, one for tree items and one for their groups.
 */
namespace Smart.Blazor
{
    public interface ITreeItemProperties
    {
    }

    public interface ITreeItemsGroupProperties
    {
    }
}
