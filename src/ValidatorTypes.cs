using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public interface IValidatorProperties
    {
    }

    /// <summary>A rule of a Validator. Rules held as this interface are serialized through it.</summary>
    public interface IValidatorRule
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>
    /// What a validator rule checks. Written by member name, so the glue maps it to the
    /// element's text.
    /// </summary>
    [JsonConverter(typeof(EnumMemberConverter))]
    public enum ValidatorRuleType
    {
        Compare,
        Custom,
        Email,
        NotNumber,
        Numeric,
        Pattern,
        Phone,
        Range,
        Required,
        StartWithLetter,
        StringLength,
        ZipCode
    }
}
