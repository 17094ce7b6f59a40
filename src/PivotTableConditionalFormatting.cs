using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// A conditional formatting rule applied to a numeric column's aggregates. Kept as a property bag: each setter records its value under the
    /// script-side name and raises PropertyChanged, which the table forwards to its element.
    /// </summary>
    public class PivotTableConditionalFormatting : SettingsObject, IPivotTableConditionalFormatting
    {
        private string _column = "";
        /// <summary>The data field of the column the rule applies to.</summary>
        [JsonIgnore]
        public string Column { get => _column; set => Set(ref _column, value); }

        private PivotTableConditionalFormattingCondition _condition = PivotTableConditionalFormattingCondition.LessThan;
        /// <summary>The condition a value is compared by.</summary>
        [JsonIgnore]
        public PivotTableConditionalFormattingCondition Condition { get => _condition; set => Set(ref _condition, value); }

        private double _value = 0;
        /// <summary>The value compared with.</summary>
        [JsonIgnore]
        public double Value { get => _value; set => Set(ref _value, value); }

        private PivotTableConditionalFormattingFontFamily _fontFamily = PivotTableConditionalFormattingFontFamily.ThedefaultfontFamilyassetinCSS;
        /// <summary>The font family of matching cells.</summary>
        [JsonIgnore]
        public PivotTableConditionalFormattingFontFamily FontFamily { get => _fontFamily; set => Set(ref _fontFamily, value); }

        private PivotTableConditionalFormattingFontSize _fontSize = PivotTableConditionalFormattingFontSize.Fourtheenpx;
        /// <summary>The font size of matching cells.</summary>
        [JsonIgnore]
        public PivotTableConditionalFormattingFontSize FontSize { get => _fontSize; set => Set(ref _fontSize, value); }

        private string _highlight = "";
        /// <summary>The background color of matching cells.</summary>
        [JsonIgnore]
        public string Highlight { get => _highlight; set => Set(ref _highlight, value); }
    }
}
