/*
 * Declares a data-free EventArgs subclass; handlers receive no extra fields.
 */
namespace Smart.Blazor
{
    using System;

    public class DockingLayoutChangedEventArgs : EventArgs
    {
        public DockingLayoutChangedEventArgs()
        {}
    }
}
