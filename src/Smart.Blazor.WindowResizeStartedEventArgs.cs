/*
 * An empty EventArgs subclass; handlers receive nothing beyond the sender.
 */
namespace Smart.Blazor
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System;
    public class WindowResizeStartedEventArgs : EventArgs
    {
    }
}
