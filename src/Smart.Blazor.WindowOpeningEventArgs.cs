/*
 * Adds no members to EventArgs, so handlers get only the sender.
 */
namespace Smart.Blazor
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System;
    public class WindowOpeningEventArgs : EventArgs
    {
    }
}
