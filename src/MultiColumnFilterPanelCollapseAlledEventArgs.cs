using System;

namespace Smart.Blazor
{
    /// <summary>
    /// Raised when all filter panels are collapsed.
    /// </summary>
    public class MultiColumnFilterPanelCollapseAlledEventArgs : EventArgs
    {
    }
}
