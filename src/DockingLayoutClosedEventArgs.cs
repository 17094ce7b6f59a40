/*
 * Declares an EventArgs subclass with no properties, only a parameterless constructor.
 */
namespace Smart.Blazor
{
    using System;

    public class DockingLayoutClosedEventArgs : EventArgs
    {
        public DockingLayoutClosedEventArgs()
        {}
    }
}
