using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
    /// <summary>
    /// This class holds the settings of one chart series group. Each setter records its value in
    /// Properties under the JSON name and raises PropertyChanged. Properties of nested settings
    /// objects are forwarded with a prefixed key, so edits made inside them are recorded too.
    /// </summary>
    public class ChartSeriesGroup : IChartSeriesGroup, IUtility
    {
        private IEnumerable<IChartSeriesGroupAnnotation> _annotations;
        private IEnumerable<IChartSeriesGroupBand> _bands;
        /// <summary>
        /// These field initializers mirror the DefaultValue attributes: minimum column width 1, top
        /// and bottom widths 100 percent, and a 25 percent gap. A new group reports these values
        /// without having recorded them in Properties.
        /// </summary>
        private int _columnsMinWidth = 1;
        private int _columnsBottomWidthPercent = 100;
        private int _columnsTopWidthPercent = 100;
        /// <summary>
        /// Null here means the column width has no upper limit.
        /// </summary>
        private int? _columnsMaxWidth;
        private int _columnsGapPercent = 25;
        private object _dataSource;
        private bool _enableSelection = true;
        private bool _enableSeriesToggle = true;
        private int _endAngle = 360;
        private ChartFormatSettings _formatSettings = new ChartFormatSettings();
        private object _draw;
        private object _drawBefore;
        private ChartUnselectMode _linesUnselectMode = ChartUnselectMode.Default;
        /// <summary>
        /// A value of -1 is the "not specified" value for both offsets and for the radius. The
        /// radius summary documents -1 as meaning the radius is calculated automatically.
        /// </summary>
        private int _offsetX = -1;
        private int _offsetY = -1;
        private Orientation _orientation = Smart.Blazor.Orientation.Vertical;
        private string _summary = "";
        private bool _polar = false;
        private int _radius = -1;
        private IEnumerable<IChartSeriesGroupSerie> _series;
        private int _seriesGapPercent = 10;
        private bool _skipOverlappingPoints = true;
        private bool _showLabels = true;
        private bool _spider = false;
        /// <summary>
        /// Without an initializer this field starts at 0, which matches DefaultValue(0).
        /// </summary>
        private int _startAngle;
        /// <summary>
        /// Without an initializer this field starts as default(ChartType), the enum member whose
        /// value is zero.
        /// </summary>
        private ChartType _type;
        private ChartFormatSettings _toolTipFormatSettings = new ChartFormatSettings();
        private bool _useGradientColors = false;
        private ChartValueAxis _valueAxis = new ChartValueAxis();
        private ChartXAxis _xAxis = new ChartXAxis();

        /// <summary>
        /// This is the only member that is serialized, because every chart property below is
        /// JsonIgnore. It is created on the first change, so a group that was never modified
        /// serializes it as null.
        /// </summary>
        [JsonPropertyName("properties")]
        public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// The id is generated lazily once and then kept. Assigning null makes the next read
        /// produce a fresh "Smart"-prefixed id.
        /// </summary>
        [JsonIgnore]
        public virtual string UID
        {
            get
            {
                if (uid == null)
                {
                    uid = "Smart" + UniqueIDGenerator.Instance.Generate;
                }

                return uid;
            }
            set
            {
                uid = value;
            }
        }

        private string uid;

        /// <summary>
        /// Adds this group to the component's customCallbacks keyed by UID. Reading UID here
        /// settles a generated id, so later reads return the same key.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <param name="sender">sender.</param>
        /// <param name="propertyName">Serialized name of the property.</param>
        /// <param name="instancePropertyName">Instance name of the property.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        /// <param name="isEnum">Determines if is enum.</param>
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        /// <summary>
        /// There is no equality check before recording. Reassigning the same value still records it
        /// in Properties and still notifies listeners. Nested changes arrive here with keys such as
        /// "valueAxis_min", and they overwrite earlier entries under the same key.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new System.Collections.Generic.Dictionary<string, object>();
            }

            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        private void OnFormatSettingsPropertyChanged(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            NotifyPropertyChanged("FormatSettings", "formatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
        }

        private void OnToolTipFormatSettingsPropertyChanged(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            NotifyPropertyChanged("ToolTipFormatSettings", "toolTipFormatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
        }

        private void OnValueAxisPropertyChanged(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            NotifyPropertyChanged("ValueAxis", "valueAxis_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
        }

        private void OnXAxisPropertyChanged(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            NotifyPropertyChanged("XAxis", "xAxis_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
        }
        /// <summary>
        /// An array of annotations that will be displayed in the group.
        /// </summary>
        [JsonPropertyName("annotations")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue((string)null)]
        public IEnumerable<IChartSeriesGroupAnnotation> Annotations
        {
            get
            {
                return _annotations;
            }
            set
            {
                var oldValue = _annotations;
                _annotations = value;
                NotifyPropertyChanged("Annotations", "annotations", oldValue, value, false);
            }
        }

        /// <summary>
        /// An array of bands that will be displayed in the group.
        /// </summary>
        [JsonPropertyName("bands")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue((string)null)]
        public IEnumerable<IChartSeriesGroupBand> Bands
        {
            get
            {
                return _bands;
            }
            set
            {
                var oldValue = _bands;
                _bands = value;
                NotifyPropertyChanged("Bands", "bands", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the gap between the individual "columns" when using the column series type with time or date values on the X Axis. If value is '25' which is the default, there will be a 25% of the column width used.
        /// </summary>
        [JsonPropertyName("columnsGapPercent")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(25)]
        public int ColumnsGapPercent
        {
            get
            {
                return _columnsGapPercent;
            }
            set
            {
                var oldValue = _columnsGapPercent;
                _columnsGapPercent = value;
                NotifyPropertyChanged("ColumnsGapPercent", "columnsGapPercent", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the maximum allowed width for a column per point while using the `column` series type. If the value is 'null', the columns will automatically grow based on plotting area size and number of points.
        /// </summary>
        [JsonPropertyName("columnsMaxWidth")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue((string)null)]
        public int? ColumnsMaxWidth
        {
            get
            {
                return _columnsMaxWidth;
            }
            set
            {
                var oldValue = _columnsMaxWidth;
                _columnsMaxWidth = value;
                NotifyPropertyChanged("ColumnsMaxWidth", "columnsMaxWidth", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the minimum allowed width for a column per point while using the `column` series type.
        /// </summary>
        [JsonPropertyName("columnsMinWidth")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(1)]
        public int ColumnsMinWidth
        {
            get
            {
                return _columnsMinWidth;
            }
            set
            {
                var oldValue = _columnsMinWidth;
                _columnsMinWidth = value;
                NotifyPropertyChanged("ColumnsMinWidth", "columnsMinWidth", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the width for the bottom part of a dimensional column while using the `column` series type. Valid value is a percent i.e. `constantline.value = 50` or `constantline.value = '50%'`.
        /// </summary>
        [JsonPropertyName("columnsBottomWidthPercent")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(100)]
        public int ColumnsBottomWidthPercent
        {
            get
            {
                return _columnsBottomWidthPercent;
            }
            set
            {
                var oldValue = _columnsBottomWidthPercent;
                _columnsBottomWidthPercent = value;
                NotifyPropertyChanged("ColumnsBottomWidthPercent", "columnsBottomWidthPercent", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the width for the top part of a dimensional column while using the `column` series type. Valid value is a percent i.e. `constantline.value = 50` or `constantline.value = '50%'`.
        /// </summary>
        [JsonPropertyName("columnsTopWidthPercent")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(100)]
        public int ColumnsTopWidthPercent
        {
            get
            {
                return _columnsTopWidthPercent;
            }
            set
            {
                var oldValue = _columnsTopWidthPercent;
                _columnsTopWidthPercent = value;
                NotifyPropertyChanged("ColumnsTopWidthPercent", "columnsTopWidthPercent", oldValue, value, false);
            }
        }

        /// <summary>
        /// Callback function for group drawing. If set, the function will be called after the group is rendered and all of its elements like axis, gridlines and data series,  but before that data series tooltip and legend are drawn.
        /// </summary>
        [JsonPropertyName("draw")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue((string)null)]
        public object Draw
        {
            get
            {
                return _draw;
            }
            set
            {
                var oldValue = _draw;
                _draw = value;
                NotifyPropertyChanged("Draw", "draw", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the Chart&#39;s datasource to an array of objects. Every object in the datasource represents a single data point in a series. The series are defined with the {@link ChartSeriesGroup}&#39;s series property. To bind a series named 'US Population' to the population property of every object in a datasource you need to set up the following object for a series - { datafield: &#39;population&#39;, displayText: &#39;US Population&#39;}.
        /// </summary>
        [JsonPropertyName("dataSource")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue((string)null)]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var oldValue = _dataSource;
                _dataSource = value;
                NotifyPropertyChanged("DataSource", "dataSource", oldValue, value, false);
            }
        }

        /// <summary>
        /// Callback function for group drawing. If set, the function will be called before the group is rendered and all of its elements like axis, gridlines and data series,  as well as tooltip and legend are drawn.
        /// </summary>
        [JsonPropertyName("drawBefore")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue((string)null)]
        public object DrawBefore
        {
            get
            {
                return _drawBefore;
            }
            set
            {
                var oldValue = _drawBefore;
                _drawBefore = value;
                NotifyPropertyChanged("DrawBefore", "drawBefore", oldValue, value, false);
            }
        }

        /// <summary>
        /// Enables or disables the ability of the users to click and select points or lines with the mouse button.
        /// </summary>
        [JsonPropertyName("enableSelection")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(true)]
        public bool EnableSelection
        {
            get
            {
                return _enableSelection;
            }
            set
            {
                var oldValue = _enableSelection;
                _enableSelection = value;
                NotifyPropertyChanged("EnableSelection", "enableSelection", oldValue, value, false);
            }
        }

        /// <summary>
        /// Enables or disables the ability of the users to double click on a legend item to toggle the visibility of the respective serie. When it is set to &#39;false&#39; the serie will always remain visible and the double click event on the corresponting legend item will do nothing.
        /// </summary>
        [JsonPropertyName("enableSeriesToggle")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(true)]
        public bool EnableSeriesToggle
        {
            get
            {
                return _enableSeriesToggle;
            }
            set
            {
                var oldValue = _enableSeriesToggle;
                _enableSeriesToggle = value;
                NotifyPropertyChanged("EnableSeriesToggle", "enableSeriesToggle", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the normalized end angle for the whole series group when `polar` is set to &#39;true&#39; or for spider series.
        /// </summary>
        [JsonPropertyName("endAngle")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(360)]
        public int EndAngle
        {
            get
            {
                return _endAngle;
            }
            set
            {
                var oldValue = _endAngle;
                _endAngle = value;
                NotifyPropertyChanged("EndAngle", "endAngle", oldValue, value, false);
            }
        }

        /// <summary>
        /// Contains format settings for each group, settings are inherited from the chart object format settings.
        /// </summary>
        [JsonPropertyName("formatSettings")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(typeof(ChartFormatSettings))]
        public ChartFormatSettings FormatSettings
        {
            get
            {
                // Reading this property attaches a handler that re-raises inner changes under a
                // flattened key. The key is the prefix plus the inner property name with its first
                // letter lower-cased, so "DecimalPlaces" becomes "formatSettings_decimalPlaces".
                // The inner name must be non-empty, because Substring(0, 1) throws on an empty
                // string.
                _formatSettings.PropertyChanged -= OnFormatSettingsPropertyChanged;
                _formatSettings.PropertyChanged += OnFormatSettingsPropertyChanged;
                return _formatSettings;
            }
            set
            {
                // The replacement object must not be null, because a handler is attached to it
                // before any notification is raised.
                var oldValue = _formatSettings;
                _formatSettings = value;
                // This wires the new object's changes into the same prefixed keys that the getter
                // uses.
                value.PropertyChanged -= OnFormatSettingsPropertyChanged;
                value.PropertyChanged += OnFormatSettingsPropertyChanged;
                // The whole object is recorded under "formatSettings", separately from any
                // "formatSettings_x" entries recorded by earlier nested changes. Both kinds of key
                // can exist in Properties at the same time.
                NotifyPropertyChanged("FormatSettings", "formatSettings", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets the &#39;UnselectMode&#39; property of the lines and splineseries.
        /// It specifies what happens when the user clicks on an empty space while a line or spline serie point is selected.
        /// </summary>
        [JsonPropertyName("linesUnselectMode")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue("default")]
        public ChartUnselectMode LinesUnselectMode
        {
            get
            {
                return _linesUnselectMode;
            }
            set
            {
                var oldValue = _linesUnselectMode;
                _linesUnselectMode = value;
                // isEnum is true here so listeners know the value is an enum member and not a
                // plain value. Orientation and Type are flagged the same way.
                NotifyPropertyChanged("LinesUnselectMode", "linesUnselectMode", oldValue, value, true);
            }
        }

        /// <summary>
        /// Determines the offset of the group on X axis. If specified, the group will be moved by the offset and its place will be taken by the Y Axis Labels of the group below it.
        /// </summary>
        [JsonPropertyName("offsetX")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(-1)]
        public int OffsetX
        {
            get
            {
                return _offsetX;
            }
            set
            {
                var oldValue = _offsetX;
                _offsetX = value;
                NotifyPropertyChanged("OffsetX", "offsetX", oldValue, value, false);
            }
        }

        /// <summary>
        /// Determines the offset of the group on Y axis. If specified, the group will be moved by the offset and its place will be taken by the X Axis Labels of the group next to it. Usable only with 2 or more group when orientation is set to &#39;vertical&#39;.
        /// </summary>
        [JsonPropertyName("offsetY")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(-1)]
        public int OffsetY
        {
            get
            {
                return _offsetY;
            }
            set
            {
                var oldValue = _offsetY;
                _offsetY = value;
                NotifyPropertyChanged("OffsetY", "offsetY", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the orientation of the series and related axis. When orientation is &#39;vertical&#39;, the X axis is on the bottom and thze Y Axis is on the left. When orientation is &#39;horizontal&#39;, they are swapped rotating the chart by 90&deg;.
        /// </summary>
        [JsonPropertyName("orientation")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue("vertical")]
        public Orientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                var oldValue = _orientation;
                _orientation = value;
                NotifyPropertyChanged("Orientation", "orientation", oldValue, value, true);
            }
        }

        /// <summary>
        /// Sets or gets the summary of the series group. Use HTML markup to format your summary.
        /// </summary>
        [JsonPropertyName("summary")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue("")]
        public string Summary
        {
            get
            {
                return _summary;
            }
            set
            {
                var oldValue = _summary;
                _summary = value;
                NotifyPropertyChanged("Summary", "summary", oldValue, value, false);
            }
        }

        /// <summary>
        /// When set to &#39;true&#39;, a polar chart is rendered.
        /// </summary>
        [JsonPropertyName("polar")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(false)]
        public bool Polar
        {
            get
            {
                return _polar;
            }
            set
            {
                var oldValue = _polar;
                _polar = value;
                // Polar and Spider are independent flags. Setting one does not change the other,
                // and neither setter changes the angles or the radius.
                NotifyPropertyChanged("Polar", "polar", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the radius for the whole series group when `polar` is set to &#39;true&#39; or for spider series. When the value is &#39;-1&#39; the radius is automatically calculated to fill the plotting area. Setting a radius outside of the plottting area means that it will be cut off by the plot area boundries.
        /// </summary>
        [JsonPropertyName("radius")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(-1)]
        public int Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                var oldValue = _radius;
                _radius = value;
                // The value is not clamped. Both -1 and values larger than the plot area are
                // passed through unchanged.
                NotifyPropertyChanged("Radius", "radius", oldValue, value, false);
            }
        }

        /// <summary>
        /// An array that contains the series. If series are omitted, the one that specifies a property named &#39;dataField&#39;, will be shown on the value axis. It is a required property, thus if it is not set, nothing will be drawn.
        /// </summary>
        [JsonPropertyName("series")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue((string)null)]
        public IEnumerable<IChartSeriesGroupSerie> Series
        {
            get
            {
                return _series;
            }
            set
            {
                var oldValue = _series;
                _series = value;
                // The sequence is stored and recorded by reference. Later changes to the same
                // collection do not call this setter, so they are not recorded.
                NotifyPropertyChanged("Series", "series", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets the gap between the individual data points when using series of the column type or when using individual columns within a group of column series. If value is '10' which is the default, there will be a 10% of the column width used.
        /// </summary>
        [JsonPropertyName("seriesGapPercent")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(10)]
        public int SeriesGapPercent
        {
            get
            {
                return _seriesGapPercent;
            }
            set
            {
                var oldValue = _seriesGapPercent;
                _seriesGapPercent = value;
                NotifyPropertyChanged("SeriesGapPercent", "seriesGapPercent", oldValue, value, false);
            }
        }

        /// <summary>
        /// Indicates wether the chart will match the values of consecutive series with the same name. If you assign the same values to the &quot;name&quot; property of 2 series, the chart will create 1 series using the values of the 2 series as a single series.
        /// </summary>
        [JsonPropertyName("skipOverlappingPoints")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(true)]
        public bool SkipOverlappingPoints
        {
            get
            {
                return _skipOverlappingPoints;
            }
            set
            {
                var oldValue = _skipOverlappingPoints;
                _skipOverlappingPoints = value;
                NotifyPropertyChanged("SkipOverlappingPoints", "skipOverlappingPoints", oldValue, value, false);
            }
        }

        /// <summary>
        /// Determines whether to show or hide the series labels.
        /// </summary>
        [JsonPropertyName("showLabels")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowLabels
        {
            get
            {
                return _showLabels;
            }
            set
            {
                var oldValue = _showLabels;
                _showLabels = value;
                NotifyPropertyChanged("ShowLabels", "showLabels", oldValue, value, false);
            }
        }

        /// <summary>
        /// When set to &#39;true&#39;, a spider chart is rendered. It is a special type of polar chart which shows a spider web of category axis.
        /// </summary>
        [JsonPropertyName("spider")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(false)]
        public bool Spider
        {
            get
            {
                return _spider;
            }
            set
            {
                var oldValue = _spider;
                _spider = value;
                NotifyPropertyChanged("Spider", "spider", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets or gets the normalized start angle for the whole series group when `polar` is set to &#39;true&#39; or for spider series.
        /// </summary>
        [JsonPropertyName("startAngle")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(0)]
        public int StartAngle
        {
            get
            {
                return _startAngle;
            }
            set
            {
                var oldValue = _startAngle;
                _startAngle = value;
                // StartAngle and EndAngle are stored independently, with no check that the start
                // comes before the end. The defaults give a full 0 to 360 sweep.
                NotifyPropertyChanged("StartAngle", "startAngle", oldValue, value, false);
            }
        }

        /// <summary>
        /// Sets the type of the series. The Smart.Chart component allows to combine series of different types within the same group.
        /// </summary>
        [JsonPropertyName("type")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue("column")]
        public ChartType Type
        {
            get
            {
                return _type;
            }
            set
            {
                var oldValue = _type;
                _type = value;
                // The enum value goes into Properties as is, with isEnum set to true. Converting
                // it to the widget's text form is left to the listeners.
                NotifyPropertyChanged("Type", "type", oldValue, value, true);
            }
        }

        /// <summary>
        /// Contains format settings for the &#39;toolTip&#39; property of each series, settings are inherited from the chart object format settings.
        /// </summary>
        [JsonPropertyName("toolTipFormatSettings")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(typeof(ChartFormatSettings))]
        public ChartFormatSettings ToolTipFormatSettings
        {
            get
            {
                // Inner tooltip format changes are recorded as "toolTipFormatSettings_" plus the
                // inner name with its first letter lower-cased. For example, "Prefix" becomes
                // "toolTipFormatSettings_prefix".
                _toolTipFormatSettings.PropertyChanged -= OnToolTipFormatSettingsPropertyChanged;
                _toolTipFormatSettings.PropertyChanged += OnToolTipFormatSettingsPropertyChanged;
                return _toolTipFormatSettings;
            }
            set
            {
                // The value must not be null, because its PropertyChanged event is subscribed
                // before anything is recorded.
                var oldValue = _toolTipFormatSettings;
                _toolTipFormatSettings = value;
                value.PropertyChanged -= OnToolTipFormatSettingsPropertyChanged;
                value.PropertyChanged += OnToolTipFormatSettingsPropertyChanged;
                NotifyPropertyChanged("ToolTipFormatSettings", "toolTipFormatSettings", oldValue, value, false);
            }
        }

        /// <summary>
        /// Determines whether to use a gradient color model. By default, the full color is used for top columns, while a gradient color model with 80% transparency & 30 luminocity is used for bottom columns. If a custom color scheme is specified with the colorScheme property, the colors will be autogenerated.
        /// </summary>
        [JsonPropertyName("useGradientColors")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(false)]
        public bool UseGradientColors
        {
            get
            {
                return _useGradientColors;
            }
            set
            {
                var oldValue = _useGradientColors;
                _useGradientColors = value;
                NotifyPropertyChanged("UseGradientColors", "useGradientColors", oldValue, value, false);
            }
        }

        /// <summary>
        /// Represents the valueAxis axis of the group.
        /// </summary>
        [JsonPropertyName("valueAxis")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(typeof(ChartValueAxis))]
        public ChartValueAxis ValueAxis
        {
            get
            {
                // Reading ValueAxis attaches a forwarding handler before returning it. An inner
                // change to "Min" is then recorded under "valueAxis_min".
                _valueAxis.PropertyChanged -= OnValueAxisPropertyChanged;
                _valueAxis.PropertyChanged += OnValueAxisPropertyChanged;
                return _valueAxis;
            }
            set
            {
                // The new axis must be non-null. Its inner changes are forwarded under
                // "valueAxis_" keys, and the axis itself is recorded under "valueAxis".
                var oldValue = _valueAxis;
                _valueAxis = value;
                value.PropertyChanged -= OnValueAxisPropertyChanged;
                value.PropertyChanged += OnValueAxisPropertyChanged;
                NotifyPropertyChanged("ValueAxis", "valueAxis", oldValue, value, false);
            }
        }

        /// <summary>
        /// Represents the X axis of the group.
        /// </summary>
        [JsonPropertyName("xAxis")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(typeof(ChartXAxis))]
        public ChartXAxis XAxis
        {
            get
            {
                // Reading XAxis attaches a forwarding handler before returning it. For example, an
                // inner change to "DataField" is recorded as "xAxis_dataField".
                _xAxis.PropertyChanged -= OnXAxisPropertyChanged;
                _xAxis.PropertyChanged += OnXAxisPropertyChanged;
                return _xAxis;
            }
            set
            {
                // The new axis must be non-null, because a handler is attached to it before the
                // change is recorded under "xAxis".
                var oldValue = _xAxis;
                _xAxis = value;
                value.PropertyChanged -= OnXAxisPropertyChanged;
                value.PropertyChanged += OnXAxisPropertyChanged;
                NotifyPropertyChanged("XAxis", "xAxis", oldValue, value, false);
            }
        }

    }
}
