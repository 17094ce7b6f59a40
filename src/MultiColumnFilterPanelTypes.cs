/*
 * Declares an empty marker interface, the close button's two positions and the And/Or operator.
 */
namespace Smart.Blazor
{
    public interface IMultiColumnFilterPanelProperties
    {
    }

    public enum MultiColumnFilterPanelCloseButtonPosition
    {
        Left,
        Right
    }

    public enum MultiColumnFilterPanelOperator
    {
        And,
        Or
    }
}
