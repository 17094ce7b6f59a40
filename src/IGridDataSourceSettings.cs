using System;
using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.Collections;
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Contract for the grid's data source settings. Every settable option is marked JsonIgnore, so
    /// under System.Text.Json only the Properties dictionary is written, under the name
    /// "properties".
    /// </summary>
    public interface IGridDataSourceSettings : IUtility
    {
        /// <summary>
        /// Raised after each setter runs. It carries the C# name, the camel-case client name, the
        /// old and new values, and whether the value is an enum.
        /// </summary>
        event GridDataSourceSettings.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the object properties.
        /// </summary>
        /// <value>The properties dictionary.</value>
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }


        /// <summary>
        /// Gets or sets the auto generate columns.
        /// </summary>
        /// <value>The auto generate columns.</value>
        [JsonPropertyName("autoGenerateColumns")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        bool AutoGenerateColumns { get; set; }

        /// <summary>
        /// Gets or sets the children data field.
        /// </summary>
        /// <value>The children data field.</value>
        [JsonPropertyName("childrenDataField")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string ChildrenDataField { get; set; }

        /// <summary>
        /// Gets or sets the sanitize HTML.
        /// </summary>
        /// <value>The sanitize HTML.</value>
        [JsonPropertyName("sanitizeHTML")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(GridDataSourceSettingsSanitizeHTML.BlackList)]
        GridDataSourceSettingsSanitizeHTML SanitizeHTML { get; set; }

        /// <summary>
        /// Gets or sets the root.
        /// </summary>
        /// <value>The root.</value>
        [JsonPropertyName("root")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string Root { get; set; }

        /// <summary>
        /// Gets or sets the record.
        /// </summary>
        /// <value>The record.</value>
        [JsonPropertyName("record")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string Record { get; set; }

        /// <summary>
        /// Gets or sets the group by.
        /// </summary>
        /// <value>The group by.</value>
        [JsonPropertyName("groupBy")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(string[]), "new string[]{}")]
        string[] GroupBy { get; set; }

        /// <summary>
        /// Gets or sets the data fields.
        /// </summary>
        /// <value>The data fields.</value>
        [JsonPropertyName("dataFields")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(null)]
        IEnumerable<IGridDataSourceSettingsDataField> DataFields { get; set; }

        /// <summary>
        /// Gets or sets the type of the data source.
        /// </summary>
        /// <value>The type of the data source.</value>
        [JsonPropertyName("dataSourceType")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(GridDataSourceSettingsDataSourceType.Array)]
        GridDataSourceSettingsDataSourceType DataSourceType { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [JsonPropertyName("id")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string Id { get; set; }

        /// <summary>
        /// Gets or sets the key data field.
        /// </summary>
        /// <value>The key data field.</value>
        [JsonPropertyName("keyDataField")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string KeyDataField { get; set; }

        /// <summary>
        /// Gets or sets the parent data field.
        /// </summary>
        /// <value>The parent data field.</value>
        [JsonPropertyName("parentDataField")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        string ParentDataField { get; set; }

        /// <summary>
        /// Gets or sets the map character.
        /// </summary>
        /// <value>The map character.</value>
        [JsonPropertyName("mapChar")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(".")]
        string MapChar { get; set; }

        /// <summary>
        /// Gets or sets the virtual data source.
        /// </summary>
        /// <value>The virtual data source.</value>
        [JsonPropertyName("virtualDataSource")]
        [JsonIgnore]
        [DefaultValue(null)]
        object VirtualDataSource { get; set; }

        /// <summary>
        /// Gets or sets the virtual data source on expand.
        /// </summary>
        /// <value>The virtual data source on expand.</value>
        [JsonPropertyName("virtualDataSourceOnExpand")]
        [JsonIgnore]
        [DefaultValue(null)]
        object VirtualDataSourceOnExpand { get; set; }
    }
}
