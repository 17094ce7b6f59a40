/*
 * Adds nothing to EventArgs, so handlers get no data beyond the sender.
 */
namespace Smart.Blazor
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System;
    public class WindowDragEndedEventArgs : EventArgs
    {
    }
}
