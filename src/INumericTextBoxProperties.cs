using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface INumericTextBoxProperties
    {
        /// <summary>
        /// This dictionary is the single member serialized by System.Text.Json, as "properties".
        /// All other members are JsonIgnore'd, and their JsonPropertyName gives only the
        /// browser-side key. Keep the key and the C# name apart where they differ: IsOpened maps to
        /// "opened", not "isOpened". Max, Min, Value and SpinButtonsStep are dynamic, so no numeric
        /// type is enforced on this side. Per the Value summary, the value travels as a string
        /// holding a number so .NET types such as decimal keep their precision. The PrecisionDigits
        /// summary says setting it overwrites SignificantDigits, so the order in which the two are
        /// set matters.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns the decimalSeparator property as a string.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("decimalSeparator")]
        string DecimalSeparator {get;set;}
        /// <summary>
        /// Sets or returns if the input field is disabled or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("disabled")]
        bool Disabled {get;set;}
        /// <summary>
        /// Sets or returns to which HTML element the drop down is appended.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("dropDownAppendTo")]
        dynamic DropDownAppendTo {get;set;}
        /// <summary>
        /// Sets or returns if the drop down is enabled or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("dropDownEnabled")]
        bool DropDownEnabled {get;set;}
        /// <summary>
        /// Sets or allows the enable the mouse wheel to do a spin action.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("enableMouseWheelAction")]
        bool EnableMouseWheelAction {get;set;}
        /// <summary>
        /// Sets or returns the hint text of the input field. If the user enter or leaves the input element, then a value of the input field is available, the hint is hidden. Should only shown if no default value is available for the input field. HTML elements are allowed for the setter function.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("hint")]
        string Hint {get;set;}
        /// <summary>
        /// Sets or returns the optionsl input format. The mask parameter is only used if the setter function is called.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("inputFormat")]
        NumericTextBoxInputFormat InputFormat {get;set;}
        /// <summary>
        /// Sets or returns the label of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("label")]
        string Label {get;set;}
        /// <summary>
        /// Sets or returns if the floating point 0 is removed or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("leadingZeros")]
        bool LeadingZeros {get;set;}
        /// <summary>
        /// Sets or returns the max rounded float value. Trailing zeros are only added on setter functions.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("max")]
        dynamic Max {get;set;}
        /// <summary>
        /// Sets or returns the min rounded float value. Trailing zeros are only added on setter functions.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("min")]
        dynamic Min {get;set;}
        /// <summary>
        /// Sets or returns the HTML attribute of the input field. It can be used to submit form data.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("name")]
        string Name {get;set;}
        /// <summary>
        /// Sets or returns if the input field value can be null.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("nullable")]
        bool Nullable {get;set;}
        /// <summary>
        /// Sets or returns the opened state of the drop down.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("opened")]
        bool IsOpened {get;set;}
        /// <summary>
        /// Sets or returns the output format string. If the no input field value is available and the getter gets called, the output format string is used for formatting the output.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("outputFormatString")]
        string OutputFormatString {get;set;}
        /// <summary>
        /// Sets or returns the input field placeholder.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("placeholder")]
        string Placeholder {get;set;}
        /// <summary>
        /// Sets or returns the precision digits as a zero based number. If the input field value exceeds this number beside the decimal separator, then the value is close are rounded to the possible value. Setting the precisionDigits property overwrites an alreay given significantDigits property.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("precisionDigits")]
        int PrecisionDigits {get;set;}
        /// <summary>
        /// Sets or returns the radix of the number. It allowes to switch the number format between hexadecimal, octal or decimal.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("radix")]
        NumericTextBoxRadix Radix {get;set;}
        /// <summary>
        /// Sets or returns if the radix of the number is displayed.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("radixDisplay")]
        bool RadixDisplay {get;set;}
        /// <summary>
        /// Sets or returns if the position of the radix of the number of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("radixDisplayPosition")]
        NumericTextBoxDisplayPosition RadixDisplayPosition {get;set;}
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
        /// Sets or returns if the output value is converted to an exponent of ten.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("scientificNotation")]
        bool ScientificNotation {get;set;}
        /// <summary>
        /// Sets or returns if the drop down lists the possible values. If the precision value exceeds twenty the drop down is also be deactivated. For small float numbers the intervals are bigger and therefore it is possible that some values are mission at the drop down.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showDropDownValues")]
        bool ShowDropDownValues {get;set;}
        /// <summary>
        /// Sets or returns if the number is prefixed with the unit value.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showUnit")]
        bool ShowUnit {get;set;}
        /// <summary>
        /// Sets or returns the number of significant digits before the decimal separator as a zero based number. If the input field value exceeds this number beside the decimal separator, then the value is close are rounded to the possible value.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("significantDigits")]
        int SignificantDigits {get;set;}
        /// <summary>
        /// Sets or returns if spin buttons are shown or not.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("spinButtons")]
        bool SpinButtons {get;set;}
        /// <summary>
        /// Sets or returns the amount of milliseconds to wait for the next spin button action, if the spin button is long pressed.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("spinButtonsDelay")]
        int SpinButtonsDelay {get;set;}
        /// <summary>
        /// Sets or returns the amount of milliseconds to wait for the first spin button action, if the spin button is long pressed.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("spinButtonsInitialDelay")]
        int SpinButtonsInitialDelay {get;set;}
        /// <summary>
        /// Sets or returns if the position of the spinButtons of the input field.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("spinButtonsPosition")]
        NumericTextBoxDisplayPosition SpinButtonsPosition {get;set;}
        /// <summary>
        /// Sets or returns the default step of the UpButton and DownButton. The steps in a comboBox when you use down or up arrows
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("spinButtonsStep")]
        dynamic SpinButtonsStep {get;set;}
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
        /// Sets or returns the unit appended to the input number shown.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("unit")]
        string Unit {get;set;}
        /// <summary>
        /// Sets or returns the validtion function used for character input.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("validation")]
        Validation Validation {get;set;}
        /// <summary>
        /// Sets or returns the value of the input field. The value is typed as a string and contains a number. That way .NET number types like decimal are maintained.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("value")]
        dynamic Value {get;set;}
        /// <summary>
        /// Sets or returns the wordLength of the input field. The wordLength is checked also if the radix is validated. For example you can only enter hex digits if the wordLength is Uint8.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("wordLength")]
        WordLength WordLength {get;set;}
    }
}
