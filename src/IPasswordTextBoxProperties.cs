using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface IPasswordTextBoxProperties
    {
        /// <summary>
        /// System.Text.Json serializes only this dictionary, as "properties". Every other member is
        /// JsonIgnore'd, and its JsonPropertyName gives only the browser-side key. Hint and
        /// PasswordStrength are dynamic, so their shape is not fixed here. EnterKeyBehavior uses
        /// the shared EnterKeyBehavior type, not the multiline variant.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns if the input field must auto focused when the component is rendered.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("autoFocus")]
        bool AutoFocus {get;set;}
        /// <summary>
        /// Sets or returns if input field is not interactable. The input field is grey rendered.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("disabled")]
        bool Disabled {get;set;}
        /// <summary>
        /// Sets or returns a custom value to the custom field if the user pressed Enter. This value can be an already implemented function name or an application user defined custom value.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("enterKeyBehavior")]
        EnterKeyBehavior EnterKeyBehavior {get;set;}
        /// <summary>
        /// Sets or returns to which 'form' the input field belongs to. Please refer to: https://html.spec.whatwg.org/multipage/forms.html#association-of-controls-and-forms
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("form")]
        string Form {get;set;}
        /// <summary>
        /// Sets or returns the hint one liner text of the input field. If the user enter or leaves the input element, then a value of the input field is available, the hint is hidden. Should only shown if no default value is available for the input field. HTML elements are allowed for the setter function.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("hint")]
        dynamic Hint {get;set;}
        /// <summary>
        /// Sets or returns the label of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("label")]
        string Label {get;set;}
        /// <summary>
        /// Sets or returns the maximum character input length.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("maxLength")]
        int MaxLength {get;set;}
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
        /// Sets the hard coded password strength text that is used instead of the default one.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("passwordStrength")]
        dynamic PasswordStrength {get;set;}
        /// <summary>
        /// Sets or returns the input field placeholder.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("placeholder")]
        string Placeholder {get;set;}
        /// <summary>
        /// Sets or returns if the input field is required which must be implemented by a custom JavaScript.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("required")]
        bool Required {get;set;}
        /// <summary>
        /// Sets or returns if the component must be rendered right-to-left. The property value can also be changed by using the HTML attribute 'dir'. If the property and the HTML attribute dir is not set, the library looks for bidi-support in the surrounding elements.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("rightToLeft")]
        bool RightToLeft {get;set;}
        /// <summary>
        /// Sets or returns if the input field must select all content if focused.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("selectAllOnFocus")]
        bool SelectAllOnFocus {get;set;}
        /// <summary>
        /// Sets or returns if the password/toggle button is visible or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showPasswordIcon")]
        bool ShowPasswordIcon {get;set;}
        /// <summary>
        /// Sets or returns if the password strength is checked or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showPasswordStrength")]
        bool ShowPasswordStrength {get;set;}
        /// <summary>
        /// Sets or returns the theme applied to the widget. Themes alter the look and feel of the widget.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("theme")]
        string Theme {get;set;}
        /// <summary>
        /// Sets or returns if the tooltip is shown with pointing arrow.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("tooltipArrow")]
        bool TooltipArrow {get;set;}
        /// <summary>
        /// Sets or returns the delay before the tooltip is shown.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("tooltipDelay")]
        int TooltipDelay {get;set;}
        /// <summary>
        /// Sets or returns the tooltip position relative to the password text box.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("tooltipPosition")]
        PasswordTextBoxTooltipPosition TooltipPosition {get;set;}
        /// <summary>
        /// Sets or returns the tooltip template used for displaying information about the password strength.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("tooltipTemplate")]
        string TooltipTemplate {get;set;}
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
