/*
 * Subclasses EventArgs with no members, so it carries no event data.
 */
namespace Smart.Blazor
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System;
    public class WindowDragStartedEventArgs : EventArgs
    {
    }
}
