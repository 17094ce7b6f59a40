using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>The series type of a chart series group.</summary>
    public enum ChartType
    {
        Column
    }

    /// <summary>What a click on empty space does to a selected line or spline point.</summary>
    public enum ChartUnselectMode
    {
        Default
    }

    /// <summary>The shape of a series' symbols.</summary>
    public enum ChartSymbolType
    {
        None
    }

    /// <summary>The color scheme of a series.</summary>
    public enum ChartColorScheme
    {
        _Scheme01
    }

    /// <summary>How a series shows its empty points.</summary>
    public enum ChartSeriesGroupSerieEmptyPointsDisplay
    {
        Skip
    }

    public interface IChartSeriesGroup
    {
    }

    /// <summary>
    /// A series held in a group's Series. Serialized through this interface, so it names Properties.
    /// </summary>
    public interface IChartSeriesGroupSerie
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>A band held in a group's Bands, serialized through this interface.</summary>
    public interface IChartSeriesGroupBand
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>An annotation held in a group's Annotations, serialized through this interface.</summary>
    public interface IChartSeriesGroupAnnotation
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }
}
