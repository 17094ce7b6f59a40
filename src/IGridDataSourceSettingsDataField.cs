using System;
using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Contract for one data field mapping. As with the other settings, only Properties is
    /// serialized.
    /// </summary>
    public interface IGridDataSourceSettingsDataField : IUtility
    {
        /// <summary>
        /// Raised after Name, Map or DataType is assigned, with both the C# and the client-side
        /// names.
        /// </summary>
        event GridDataSourceSettingsDataField.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the object properties.
        /// </summary>
        /// <value>The properties dictionary.</value>
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }


        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [JsonPropertyName("name")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the map.
        /// </summary>
        /// <value>The map.</value>
        [JsonPropertyName("map")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string Map { get; set; }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>The type of the data.</value>
        [JsonPropertyName("dataType")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(GridDataSourceSettingsDataFieldDataType.String)]
        GridDataSourceSettingsDataFieldDataType DataType { get; set; }




    }
}
