/*
 * Defines four argument types for event handlers; each extends EventArgs with only a public
 * parameterless constructor, so an instance carries no data of its own.
 */
using System;

namespace Smart.Blazor
{
    public class SplitterCollapsedEventArgs : EventArgs
    {
        public SplitterCollapsedEventArgs() { }
    }

    public class SplitterExpandedEventArgs : EventArgs
    {
        public SplitterExpandedEventArgs() { }
    }

    public class SplitterResizeStartedEventArgs : EventArgs
    {
        public SplitterResizeStartedEventArgs() { }
    }

    public class SplitterResizeEndedEventArgs : EventArgs
    {
        public SplitterResizeEndedEventArgs() { }
    }

}
