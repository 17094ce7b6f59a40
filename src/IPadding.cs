using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface IPadding
    {
        /// <summary>
        /// Only this dictionary is serialized, as "properties". Bottom, Left, Right and Top are
        /// JsonIgnore'd plain ints, so an unset side reads as zero and cannot be told apart from an
        /// explicit zero.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns the bottom padding of an element.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("bottom")]
        int Bottom {get;set;}
        /// <summary>
        /// Sets or returns the left padding of an element.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("left")]
        int Left {get;set;}
        /// <summary>
        /// Sets or returns the right padding of an element.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("right")]
        int Right {get;set;}
        /// <summary>
        /// Sets or returns the top padding of an element.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("top")]
        int Top {get;set;}
    }
}
