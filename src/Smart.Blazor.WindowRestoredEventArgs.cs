/*
 * Adds no members to EventArgs, so the event passes no data.
 */
namespace Smart.Blazor
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System;
    public class WindowRestoredEventArgs : EventArgs
    {
    }
}
