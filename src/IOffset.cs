using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface IOffset
    {
        /// <summary>
        /// Only this dictionary is serialized, as "properties". X and Y are JsonIgnore'd and,
        /// unlike the Padding members, are nullable, so an unset offset can be told apart from
        /// zero.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns the x offset of the element.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("x")]
        int? X {get;set;}
        /// <summary>
        /// Sets or returns the y offset of the element.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("y")]
        int? Y {get;set;}
    }
}
