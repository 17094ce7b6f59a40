using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
namespace Smart.Blazor
{
 ///<summary>The detail object which is passed as an argument with 'change' event with bubbles: false.</summary>
    public class MultiComboInputChangedEventArgs : System.EventArgs
    {
        ///<summary>The current label.</summary>
        [JsonPropertyName("label")]
        public string Label {set;get;}
        ///<summary>The old label.</summary>
        [JsonPropertyName("oldLabel")]
        public object OldLabel {set;get;}
        ///<summary>The old value.</summary>
        [JsonPropertyName("oldValue")]
        public object OldValue {set;get;}
        ///<summary>The current value.</summary>
        [JsonPropertyName("value")]
        public object Value {set;get;}
    }
}
