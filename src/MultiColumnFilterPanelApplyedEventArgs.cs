using System;

namespace Smart.Blazor
{
    /// <summary>
    /// Raised when filtering is applyed.
    /// </summary>
    public class MultiColumnFilterPanelApplyedEventArgs : EventArgs
    {
    }
}
