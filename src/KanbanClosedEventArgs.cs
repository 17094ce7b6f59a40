using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggered when the Editor Dialog is closed.
    /// </summary>
    public class KanbanClosedEventArgs : EventArgs
    {
    }
}
