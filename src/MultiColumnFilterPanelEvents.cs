/*
 * Declares the four handler delegates of the multi-column filter panel; each takes the sender and
 * its event's args type, with names as they stand (Applyed, CollapseAlled, ExpandAlled).
 */
namespace Smart.Blazor
{
    public delegate void MultiColumnFilterPanelApplyedEventHandler(object sender, MultiColumnFilterPanelApplyedEventArgs args);
    public delegate void MultiColumnFilterPanelCanceledEventHandler(object sender, MultiColumnFilterPanelCanceledEventArgs args);
    public delegate void MultiColumnFilterPanelCollapseAlledEventHandler(object sender, MultiColumnFilterPanelCollapseAlledEventArgs args);
    public delegate void MultiColumnFilterPanelExpandAlledEventHandler(object sender, MultiColumnFilterPanelExpandAlledEventArgs args);
}
