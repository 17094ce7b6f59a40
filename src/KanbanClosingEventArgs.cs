using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggers when the Editor Dialog is about to close.
    /// </summary>
    public class KanbanClosingEventArgs : EventArgs
    {
    }
}
