using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface IPasswordInputProperties
    {
        /// <summary>
        /// Only this dictionary is serialized by System.Text.Json, as "properties". The remaining
        /// members are JsonIgnore'd, and their JsonPropertyName gives only the browser-side key.
        /// This contract exposes MinLength but no MaxLength.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns if the input field can be interacted with by pointer or drag'n'drop.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("disabled")]
        bool Disabled {get;set;}
        /// <summary>
        /// Sets or returns the minimum character input length.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("minLength")]
        int MinLength {get;set;}
        /// <summary>
        /// Sets or returns the HTML attribute of the input field. It can be used to submit form data.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("name")]
        string Name {get;set;}
        /// <summary>
        /// Sets or returns the input field placeholder.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("placeholder")]
        string Placeholder {get;set;}
        /// <summary>
        /// Sets or returns if the component must be rendered right-to-left.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("rightToLeft")]
        bool RightToLeft {get;set;}
        /// <summary>
        /// Sets or returns the theme applied to the widget. Themes alter the look and feel of the widget.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("theme")]
        string Theme {get;set;}
        /// <summary>
        /// Sets or returns if the input field cannot be hovered.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("unfocusable")]
        bool Unfocusable {get;set;}
        /// <summary>
        /// Sets or returns the string value of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("value")]
        string Value {get;set;}
    }
}
