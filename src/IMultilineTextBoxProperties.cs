using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface IMultilineTextBoxProperties
    {
        /// <summary>
        /// System.Text.Json serializes only this dictionary under the key "properties". Every other
        /// member carries JsonIgnore, so its JsonPropertyName has no effect on System.Text.Json
        /// output and only records the browser-side name. Any state that must reach the component
        /// as JSON has to be placed in this dictionary under those camel-case names, for example
        /// "autoExpand" or "rows". If a member's JsonIgnore is removed, that member is written as a
        /// separate top-level key beside "properties" instead of inside it.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns the auto capitalization mode of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("autoCapitalize")]
        MultilineTextBoxAutoCapitalize AutoCapitalize {get;set;}
        /// <summary>
        /// Sets or returns the auto complete mode of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("autoComplete")]
        MultiLineTextBoxAutoComplete AutoComplete {get;set;}
        /// <summary>
        /// Sets or returns if the input field must auto expand vertical till scroll is exceeded the max row count defined with rows.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("autoExpand")]
        bool AutoExpand {get;set;}
        /// <summary>
        /// Sets or returns if the input field must auto focused when the component is rendered.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("autoFocus")]
        bool AutoFocus {get;set;}
        /// <summary>
        /// Sets or returns the default number of columns that are visible in the input field. If the value of the param is undefined, then the library determines the number of columns.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("cols")]
        int Cols {get;set;}
        /// <summary>
        /// Sets or returns if the input field is disabled or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("disabled")]
        bool Disabled {get;set;}
        /// <summary>
        /// Sets or returns the display mode of the input field. The inputed Text can be masked or displayed as readonly.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("displayMode")]
        TextBoxDisplayMode DisplayMode {get;set;}
        /// <summary>
        /// Sets or returns a MultilineTextBoxEnterKeyBehavior parameter to the custom field if the user pressed Enter before which must be implemented by a custom JavaScript.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("enterKeyBehavior")]
        MultilineTextBoxEnterKeyBehavior EnterKeyBehavior {get;set;}
        /// <summary>
        /// Sets or returns to which 'form' the input field belongs to. Please refer to: https://html.spec.whatwg.org/multipage/forms.html#association-of-controls-and-forms
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("form")]
        string Form {get;set;}
        /// <summary>
        /// Sets or returns the hint text of the input field. If the user enter or leaves the input element, then a value of the input field is available, the hint is hidden. Should only shown if no default value is available for the input field. HTML elements are allowed for the setter function.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("hint")]
        dynamic Hint {get;set;}
        /// <summary>
        /// Sets or returns the visibility mode of a automatically appearing horizontal scrollbar. Allowed values are auto, visible and hidden. If the component is rendered in hidden mode, no horizontal scrollbar will be rendered and therefore the possibility of a horizontal resize exists.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("horizontalScrollBarVisibility")]
        HorizontalScrollBarVisibility HorizontalScrollBarVisibility {get;set;}
        /// <summary>
        /// Sets or returns the optional input field HTML attribute &lt;inputmode&gt;. Please refer to: https://html.spec.whatwg.org/multipage/interaction.html#input-modalities-the-inputmode-attribute
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("inputPurpose")]
        string InputPurpose {get;set;}
        /// <summary>
        /// Sets or returns the label of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("label")]
        string Label {get;set;}
        /// <summary>
        /// Sets or returns the max input length.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("maxLength")]
        int MaxLength {get;set;}
        /// <summary>
        /// Sets or returns the min input length.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("minLength")]
        int MinLength {get;set;}
        /// <summary>
        /// Sets or returns the HTML attribute of the input field.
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
        /// Sets or returns if the input field is readonly.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("readonly")]
        bool Readonly {get;set;}
        /// <summary>
        /// Sets or returns if the input field is required which must be implemented by a custom JavaScript.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("required")]
        bool Required {get;set;}
        /// <summary>
        /// Sets or returns the resizable Type of the input field as a boolean.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("resizable")]
        bool Resizable {get;set;}
        /// <summary>
        /// Sets or returns if the component must be rendered right-to-left.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("rightToLeft")]
        bool RightToLeft {get;set;}
        /// <summary>
        /// Sets or returns the visible rows of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("rows")]
        int Rows {get;set;}
        /// <summary>
        /// Sets or returns if the input field must select all content if focused.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("selectAllOnFocus")]
        bool SelectAllOnFocus {get;set;}
        /// <summary>
        /// Sets or returns the selection end of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("selectionEnd")]
        int SelectionEnd {get;set;}
        /// <summary>
        /// Sets or returns the selection start of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("selectionStart")]
        int SelectionStart {get;set;}
        /// <summary>
        /// Sets or returns if the input field must check for spelling errors.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("spellCheck")]
        bool SpellCheck {get;set;}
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
        string Value {get;set;}
        /// <summary>
        /// Sets or returns the visibility mode of a automatically appearing vertical scrollbar. Allowed values are auto, visible and hidden. If the component is rendered in hidden mode, no vertical scrollbar will be rendered.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("verticalScrollBarVisibility")]
        VerticalScrollBarVisibility VerticalScrollBarVisibility {get;set;}
        /// <summary>
        /// Sets or returns MultilineTextBoxWrap of the input field. Allowed values are default, soft and hard.  Please refer to: https://html.spec.whatwg.org/multipage/forms.html#wrap
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("wrap")]
        MultilineTextBoxWrap Wrap {get;set;}
    }
}
