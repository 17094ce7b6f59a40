/*
 * Carry the old value, new value and type of a multiline text box change. One class matches the
 * event's detail object, using the camelCase JSON names in its attributes, and the other serves as
 * .NET EventArgs.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Holds data about the event.
    /// </summary>
    public class MultilineTextBoxChangeEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }

        [JsonPropertyName("type")]
        public object Type { get; set; }
    }

    /// <summary>
    /// MultilineTextBox change event args.
    /// </summary>
    public class MultilineTextBoxChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the same three fields as the detail class, under the same JSON names.
        /// </summary>
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }

        [JsonPropertyName("type")]
        public object Type { get; set; }

    }
}
