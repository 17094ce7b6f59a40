/*
 * Declares an empty EventArgs subclass; instances carry nothing beyond the base type.
 */
namespace Smart.Blazor
{
    using System;

    public class DockingLayoutClosingEventArgs : EventArgs
    {
        public DockingLayoutClosingEventArgs()
        {}
    }
}
