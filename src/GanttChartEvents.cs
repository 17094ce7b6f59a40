using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    #region ResizeEnded

    /// <summary>
    /// Index is a plain int, so a missing "index" key yields 0, which can't be told apart from the
    /// first row. DateStart and DateEnd stay untyped, so no date format is enforced.
    /// </summary>
    public class GanttChartResizeEndedEventArgs : EventArgs
    {
        /// <summary>
        /// The index of the modified row.
        /// </summary>
        [JsonPropertyName("index")]
        public int Index { get; set; }

        /// <summary>
        /// The modified start date.
        /// </summary>
        [JsonPropertyName("dateStart")]
        public object? DateStart { get; set; }

        /// <summary>
        /// The modified end date.
        /// </summary>
        [JsonPropertyName("dateEnd")]
        public object? DateEnd { get; set; }
    }

    #endregion ResizeEnded

    #region ConnectionStart

    /// <summary>
    /// Mirrors GanttChartConnectionStartedEventArgs key for key. A JSON name changed here must also
    /// change there, or one of the two stops reading the value.
    /// </summary>
    public class GanttChartConnectionStartEventDetail
    {                
        /// <summary>
        /// The start row index of the connection.
        /// </summary>
        [JsonPropertyName("startIndex")]
        public object? StartIndex { get; set; }
    }


    public class GanttChartConnectionStartedEventArgs : EventArgs
    {
        /// <summary>
        /// The start row index of the connection.
        /// </summary>
        [JsonPropertyName("startIndex")]
        public object? StartIndex { get; set; }
    }

    #endregion ConnectionStart

    #region ConnectionEnd

    /// <summary>
    /// Same JSON keys as GanttChartConnectionEndedEventArgs. Keep the two classes in step when a
    /// key is renamed or added.
    /// </summary>
    public class GanttChartConnectionEndEventDetail
    {                
        /// <summary>
        /// The start row index of the connection.
        /// </summary>
        [JsonPropertyName("startIndex")]
        public object? StartIndex { get; set; }

        /// <summary>
        /// The end row index of the connection.
        /// </summary>
        [JsonPropertyName("endIndex")]
        public object? EndIndex { get; set; }

        /// <summary>
        /// The connection type - 'SS', 'SF', 'FS', 'FF'.
        /// </summary>
        [JsonPropertyName("type")]
        public object? Type { get; set; }
    }

    /// <summary>
    /// StartIndex, EndIndex and Type are object?, so System.Text.Json fills them with a
    /// JsonElement, not an int or string. Callers must read the element's kind before converting. A
    /// key absent from the payload leaves its property null.
    /// </summary>
    public class GanttChartConnectionEndedEventArgs : EventArgs
    {
        /// <summary>
        /// The start row index of the connection.
        /// </summary>
        [JsonPropertyName("startIndex")]
        public object? StartIndex { get; set; }

        /// <summary>
        /// The end row index of the connection.
        /// </summary>
        [JsonPropertyName("endIndex")]
        public object? EndIndex { get; set; }

        /// <summary>
        /// The connection type - 'SS', 'SF', 'FS', 'FF'.
        /// </summary>
        [JsonPropertyName("type")]
        public object? Type { get; set; }
    }

    #endregion ConnectionEnd

    #region ScrollBottomReached

    /// <summary>
    /// Carries no fields, so any payload keys are ignored. The event itself is the whole signal.
    /// </summary>
    public class GanttChartScrollBottomReachedEventArgs : EventArgs
    {
    }

    #endregion ScrollBottomReached

    #region ScrollTopReached

    public class GanttChartScrollTopReachedEventArgs : EventArgs
    {
    }

    #endregion ScrollTopReached

    #region Opening

    /// <summary>
    /// Shares the "target" and "type" keys with GanttChartOpeningEventArgs. Both properties are
    /// untyped, so any JSON shape is accepted.
    /// </summary>
    public class GanttChartOpeningEventDetail
    {
        /// <summary>
        /// The target for which the context menu is invoked.
        /// </summary>
        [JsonPropertyName("target")]
        public object? Target { get; set; }

        /// <summary>
        /// The context menu type.
        /// </summary>
        [JsonPropertyName("type")]
        public object? Type { get; set; }
    }

    public class GanttChartOpeningEventArgs : EventArgs
    {
        /// <summary>
        /// The target for which the context menu is invoked.
        /// </summary>
        [JsonPropertyName("target")]
        public object? Target { get; set; }

        /// <summary>
        /// The context menu type.
        /// </summary>
        [JsonPropertyName("type")]
        public object? Type { get; set; }
    }

    #endregion Opening

    #region Opened

    /// <summary>
    /// Carries no fields. Only the occurrence of the event is reported.
    /// </summary>
    public class GanttChartOpenedEventArgs : EventArgs
    {
    }

    #endregion Opened

    #region Closing

    /// <summary>
    /// Shares the "target" and "type" keys with GanttChartClosingEventArgs. Keep the names matched.
    /// </summary>
    public class GanttChartClosingEventDetail
    {
        /// <summary>
        /// The target for which the context menu is invoked.
        /// </summary>
        [JsonPropertyName("target")]
        public object? Target { get; set; }

        /// <summary>
        /// The context menu type.
        /// </summary>
        [JsonPropertyName("type")]
        public object? Type { get; set; }
    }

    public class GanttChartClosingEventArgs : EventArgs
    {
        /// <summary>
        /// The target for which the context menu is invoked.
        /// </summary>
        [JsonPropertyName("target")]
        public object? Target { get; set; }

        /// <summary>
        /// The context menu type.
        /// </summary>
        [JsonPropertyName("type")]
        public object? Type { get; set; }
    }

    #endregion Closing

    #region Closed

    public class GanttChartClosedEventArgs : EventArgs
    {
    }

    #endregion Closed
}
