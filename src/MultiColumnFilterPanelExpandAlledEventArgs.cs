using System;

namespace Smart.Blazor
{
    /// <summary>
    /// Raised when all filter panels are expanded.
    /// </summary>
    public class MultiColumnFilterPanelExpandAlledEventArgs : EventArgs
    {
    }
}
