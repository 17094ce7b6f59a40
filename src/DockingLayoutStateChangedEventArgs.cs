/*
 * Declares an EventArgs subclass without fields; handlers get only the base type.
 */
namespace Smart.Blazor
{
    using System;

    public class DockingLayoutStateChangedEventArgs : EventArgs
    {
        public DockingLayoutStateChangedEventArgs()
        {}
    }
}
