using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public interface IDataSourceSettings
    {
    }

    /// <summary>
    /// A data field held in DataSourceSettings.DataFields. Serialized through this interface, so
    /// it names Properties.
    /// </summary>
    public interface IDataSourceSettingsDataField
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>Whether field values are sanitized.</summary>
    public enum DataSourceSettingsSanitizeHTML
    {
        BlackList
    }

    /// <summary>The kind of source.</summary>
    public enum DataSourceSettingsDataSourceType
    {
        Array
    }

    /// <summary>The data type of a data field.</summary>
    public enum DataSourceSettingsDataFieldDataType
    {
        String
    }
}
