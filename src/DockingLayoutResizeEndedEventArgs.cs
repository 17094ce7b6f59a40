/*
 * Declares an EventArgs subclass that adds no data to the base type.
 */
namespace Smart.Blazor
{
    using System;

    public class DockingLayoutResizeEndedEventArgs : EventArgs
    {
        public DockingLayoutResizeEndedEventArgs()
        {}
    }
}
