using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface INumberInputProperties
    {
        /// <summary>
        /// Only this dictionary is emitted by System.Text.Json, under "properties". The other
        /// members are ignored during serialization, and their JsonPropertyName values such as
        /// "min", "max" and "step" only give the key each one uses on the browser side. Min, Max
        /// and Step are int here, while Value and NumberFormat are dynamic, so their runtime types
        /// are not fixed by this contract.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns if the input field is disabled or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("disabled")]
        bool Disabled {get;set;}
        /// <summary>
        /// Sets or returns the optional input field HTML attribute &lt;inputmode&gt;. Please refer to: https://html.spec.whatwg.org/multipage/interaction.html#input-modalities-the-inputmode-attribute
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("inputPurpose")]
        string InputPurpose {get;set;}
        /// <summary>
        /// Sets or returns the maximum value that is allowed in the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("max")]
        int Max {get;set;}
        /// <summary>
        /// Sets or returns the minimum value that is allowed in the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("min")]
        int Min {get;set;}
        /// <summary>
        /// Sets or returns the HTML attribute of the input field. It can be used to submit form data.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("name")]
        string Name {get;set;}
        /// <summary>
        /// Sets or returns the input number format.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("numberFormat")]
        dynamic NumberFormat {get;set;}
        /// <summary>
        /// Sets or returns the input field placeholder. If no value is defined the default language placeholder characters are shown.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("placeholder")]
        string Placeholder {get;set;}
        /// <summary>
        /// Sets or returns if the input field is readonly.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("readonly")]
        bool Readonly {get;set;}
        /// <summary>
        /// Sets or returns if the component must be rendered right-to-left.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("rightToLeft")]
        bool RightToLeft {get;set;}
        /// <summary>
        /// Gets or sets the amount by which the value is increased or decreased on spin button press.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("step")]
        int Step {get;set;}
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
        /// Sets or returns the value of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("value")]
        dynamic Value {get;set;}
    }
}
