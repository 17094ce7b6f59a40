using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// This event is triggered after task card filtering takes place.
    /// </summary>
    public class KanbanFilteredEventArgs : EventArgs
    {
    }
}
