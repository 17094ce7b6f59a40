using Smart.Blazor;
using System;

namespace Smart.Blazor
{
    /// <summary>
    /// Arguments for the Changed event.
    /// </summary>
    public class TabsChangedEventArgs : EventArgs { }

    /// <summary>
    /// Arguments for the Closed event.
    /// </summary>
    public class TabsClosedEventArgs : EventArgs { }

    /// <summary>
    /// Arguments for the Closing event.
    /// </summary>
    public class TabsClosingEventArgs : EventArgs { }

    /// <summary>
    /// Arguments for the DragEnded event.
    /// </summary>
    public class TabsDragEndedEventArgs : EventArgs { }

    /// <summary>
    /// Arguments for the DragStarted event.
    /// </summary>
    public class TabsDragStartedEventArgs : EventArgs { }

    /// <summary>
    /// Arguments for the Reordered event.
    /// </summary>
    public class TabsReorderedEventArgs : EventArgs { }
}
