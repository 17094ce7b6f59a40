using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Triggered when the Editor Dialog is opened.
    /// </summary>
    public class KanbanOpenedEventArgs : EventArgs
    {
    }
}
