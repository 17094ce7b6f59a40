/*
 * Declares a payload-free EventArgs subclass built with its parameterless constructor.
 */
namespace Smart.Blazor
{
    using System;

    public class DockingLayoutResizeStartedEventArgs : EventArgs
    {
        public DockingLayoutResizeStartedEventArgs()
        {}
    }
}
