using System;

namespace Smart.Blazor
{
    /// <summary>
    /// Raised when filtering is canceled.
    /// </summary>
    public class MultiColumnFilterPanelCanceledEventArgs : EventArgs
    {
    }
}
