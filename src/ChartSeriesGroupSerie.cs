using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;

namespace Smart.Blazor
{
	/// <summary>
	/// Set of chart series displayed together.
	/// </summary>
	public class ChartSeriesGroupSerie : IChartSeriesGroupSerie, IUtility
	{
		/// <summary>
		/// The identifier is created on first read and then cached. Setting it to null makes the
		/// next read generate a fresh one.
		/// </summary>
		private string uid;
		/// <summary>
		/// The property represents a unique identifier of the Web Component.
		/// </summary>
		[JsonIgnore]
		public virtual string UID { get => uid == null ? (uid = ("Smart" + UniqueIDGenerator.Instance.Generate)) : uid; set { uid = value; } }

		/// <summary>
		/// This method is used to implement custom Smart.Blazor logic by subscribing to lifecycle events and properties of the Web Component. The input parameter
		/// is BaseComponent and represents the component that is being utilized.
		/// </summary>
		public void Initialize(BaseComponent component)
		{
			// This registers the series under its UID. If two series share a UID, registering the
			// second one can fail, because Dictionary.Add rejects duplicate keys.
			component.customCallbacks.Add(UID, this);
		}



		/// <summary>
		/// General event. This event is fired whenever some property has been changed.
		/// instancePropertyName contains the value of the property as defined in code. This value will vary for lists and properties that are sub elements
		/// For example the instancePropertyName for lists will be listName.Index.Property and listname.Insert.0.PropertyName for sub items
		/// In order to keep client-side and server-side names in sync, the property attribute ClientPropertyName can be used
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This delegate is general event handler for property changes. It is fired whenever some property has been changed in JavaScript. One can subscribe to the event
		/// using PropertyChanged event in order to integrate changes from JavaScript code. instancePropertyName contains the value of the property as defined in code.
		/// This value will vary for lists and properties that are sub elements. For example the instancePropertyName for lists will be listName.Index.Property
		/// and listname.Insert.0.PropertyName for sub items.
		/// In order to keep client-side and server-side names in sync, the property attribute ClientPropertyName can be used
		/// </summary>
		public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

		/// <summary>
		/// The property holds the custom properties of the component. The user can assign them for later use.
		[JsonPropertyName("properties")]
		public Dictionary<string,object> Properties { get; set; }

		/// <summary>
		/// Every setter funnels through here. The latest value is kept in Properties under the
		/// client-side name, and then listeners are told about it. Properties is created lazily, so
		/// it stays null until the first change, including after a caller sets it to null. A
		/// repeated change to the same name overwrites the earlier entry rather than adding a new
		/// one.
		/// </summary>
		private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
		{
			if(Properties == null)
			{
				Properties = new Dictionary<string,object>();
			}
			// Properties is keyed by the client-side (camelCase) name, not the C# property name,
			// so the stored keys line up with what the browser side uses.
			Properties[instancePropertyName] = newValue;

			if (PropertyChanged != null)
			{
				// This is raised after the value is stored, so a handler that reads Properties or
				// the property itself already sees the new value.
				PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
			}
		}
		private int _centerOffset = 0;
		/// <summary>
		/// The offset of the center of the pie from the center of the Chart. Accepted values are a number in pixels.
		/// </summary>
		[JsonPropertyName("centerOffset")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(0)]
		public int CenterOffset {
			get => _centerOffset;
			set {
				var oldValue = _centerOffset;
				_centerOffset = value;
				// Each setter stores the value first and then notifies, passing both the old and
				// the new value. The notification fires even when the value did not change.
				NotifyPropertyChanged("CenterOffset", "centerOffset", oldValue, value, false);
			}
		}

		/// <summary>
		/// The DefaultValue attribute is the client string "scheme01", while the field starts at
		/// the matching enum member, so the two have to be kept in agreement by hand.
		/// </summary>
		private ChartColorScheme _colorScheme = ChartColorScheme._Scheme01;
		/// <summary>
		/// The color scheme of the Chart. Determines the series' color. Visit our complete list of predefined colors to see all available options.
		/// </summary>
		[JsonPropertyName("colorScheme")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("scheme01")]
		public ChartColorScheme ColorScheme {
			get => _colorScheme;
			set {
				var oldValue = _colorScheme;
				_colorScheme = value;
				// isEnum is true here and for every other enum-typed property, so listeners can
				// translate the value into its client-side string form.
				NotifyPropertyChanged("ColorScheme", "colorScheme", oldValue, value, true);
			}
		}

		private string _dataField = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of values for the series.
		/// </summary>
		[JsonPropertyName("dataField")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DataField {
			get => _dataField;
			set {
				var oldValue = _dataField;
				_dataField = value;
				NotifyPropertyChanged("DataField", "dataField", oldValue, value, false);
			}
		}

		private string _dataFieldClose = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of 'close' values for the series.The 'Candle stick' and the Error Bar' types have data fields.
		/// </summary>
		[JsonPropertyName("dataFieldClose")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DataFieldClose {
			get => _dataFieldClose;
			set {
				var oldValue = _dataFieldClose;
				_dataFieldClose = value;
				NotifyPropertyChanged("DataFieldClose", "dataFieldClose", oldValue, value, false);
			}
		}

		private string _dataFieldHigh = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of 'High' values for the series.The 'Candle stick' and the Error Bar' types have data fields.
		/// </summary>
		[JsonPropertyName("dataFieldHigh")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DataFieldHigh {
			get => _dataFieldHigh;
			set {
				var oldValue = _dataFieldHigh;
				_dataFieldHigh = value;
				NotifyPropertyChanged("DataFieldHigh", "dataFieldHigh", oldValue, value, false);
			}
		}

		private string _dataFieldLow = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of 'low' values for the series. The 'Candle stick' and the Error Bar' types have data fields.
		/// </summary>
		[JsonPropertyName("dataFieldLow")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DataFieldLow {
			get => _dataFieldLow;
			set {
				var oldValue = _dataFieldLow;
				_dataFieldLow = value;
				NotifyPropertyChanged("DataFieldLow", "dataFieldLow", oldValue, value, false);
			}
		}

		private string _dataFieldOpen = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of 'Open' values for the series. The 'Candle stick' type has data field.
		/// </summary>
		[JsonPropertyName("dataFieldOpen")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DataFieldOpen {
			get => _dataFieldOpen;
			set {
				var oldValue = _dataFieldOpen;
				_dataFieldOpen = value;
				NotifyPropertyChanged("DataFieldOpen", "dataFieldOpen", oldValue, value, false);
			}
		}

		private string _dataFieldFrom = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of 'from' values for the series.
		/// </summary>
		[JsonPropertyName("dataFieldFrom")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DataFieldFrom {
			get => _dataFieldFrom;
			set {
				var oldValue = _dataFieldFrom;
				_dataFieldFrom = value;
				NotifyPropertyChanged("DataFieldFrom", "dataFieldFrom", oldValue, value, false);
			}
		}

		private string _dataFieldTo = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of 'To' values for the series.
		/// </summary>
		[JsonPropertyName("dataFieldTo")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DataFieldTo {
			get => _dataFieldTo;
			set {
				var oldValue = _dataFieldTo;
				_dataFieldTo = value;
				NotifyPropertyChanged("DataFieldTo", "dataFieldTo", oldValue, value, false);
			}
		}

		private string _radiusDataField = "";
		/// <summary>
		/// The field from the Chart's dataSource that is used as a source of radius values in Pie Chart Series
		/// </summary>
		[JsonPropertyName("radiusDataField")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string RadiusDataField {
			get => _radiusDataField;
			set {
				var oldValue = _radiusDataField;
				_radiusDataField = value;
				NotifyPropertyChanged("RadiusDataField", "radiusDataField", oldValue, value, false);
			}
		}

		/// <summary>
		/// An empty string is sent as-is. Per the summary above, the client then shows dataField
		/// instead.
		/// </summary>
		private string _displayText = "";
		/// <summary>
		/// The series' display name as it will appear in the legend and the tooltips. Default value is equal 'dataField'.
		/// </summary>
		[JsonPropertyName("displayText")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DisplayText {
			get => _displayText;
			set {
				var oldValue = _displayText;
				_displayText = value;
				NotifyPropertyChanged("DisplayText", "displayText", oldValue, value, false);
			}
		}

		private string _displayTextClose = "";
		/// <summary>
		/// The series' close display name as it will appear in the legend and the tooltips. Default value is equal dataFieldClose' if not set. Related to 'Candle stick' and the Error Bar series types.
		/// </summary>
		[JsonPropertyName("displayTextClose")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DisplayTextClose {
			get => _displayTextClose;
			set {
				var oldValue = _displayTextClose;
				_displayTextClose = value;
				NotifyPropertyChanged("DisplayTextClose", "displayTextClose", oldValue, value, false);
			}
		}

		private string _displayTextHigh = "";
		/// <summary>
		/// The series' high display name as it will appear in the legend and the tooltips. Default value is equal 'dataFieldHigh' if not set. Related to 'Candle stick' and the Error Bar series types.
		/// </summary>
		[JsonPropertyName("displayTextHigh")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DisplayTextHigh {
			get => _displayTextHigh;
			set {
				var oldValue = _displayTextHigh;
				_displayTextHigh = value;
				NotifyPropertyChanged("DisplayTextHigh", "displayTextHigh", oldValue, value, false);
			}
		}

		private string _displayTextLow = "";
		/// <summary>
		/// The series' low display name as it will appear in the legend and the tooltips. Default value is equal 'dataFieldLow' if not set. Related to 'Candle stick' and the Error Bar series types.
		/// </summary>
		[JsonPropertyName("displayTextLow")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DisplayTextLow {
			get => _displayTextLow;
			set {
				var oldValue = _displayTextLow;
				_displayTextLow = value;
				NotifyPropertyChanged("DisplayTextLow", "displayTextLow", oldValue, value, false);
			}
		}

		private string _displayTextOpen = "";
		/// <summary>
		/// The series' open display name as it will appear in the legend and the tooltips. Default value is equal 'dataFieldOpen' if not set. Related to 'Candle stick' series type.
		/// </summary>
		[JsonPropertyName("displayTextOpen")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string DisplayTextOpen {
			get => _displayTextOpen;
			set {
				var oldValue = _displayTextOpen;
				_displayTextOpen = value;
				NotifyPropertyChanged("DisplayTextOpen", "displayTextOpen", oldValue, value, false);
			}
		}

		/// <summary>
		/// The attribute default "skip" corresponds to the Skip member that the field starts with.
		/// </summary>
		private ChartSeriesGroupSerieEmptyPointsDisplay _emptyPointsDisplay = ChartSeriesGroupSerieEmptyPointsDisplay.Skip;
		/// <summary>
		/// Determines whether the empty points of the series, will be skipped or the sequential series' points will be connected in order not to have breaks in the series.This affects the Line, Area and Stacked Area series types.If the property is set to zero, the empty points will be skipped and the series will have a break.
		/// </summary>
		[JsonPropertyName("emptyPointsDisplay")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("skip")]
		public ChartSeriesGroupSerieEmptyPointsDisplay EmptyPointsDisplay {
			get => _emptyPointsDisplay;
			set {
				var oldValue = _emptyPointsDisplay;
				_emptyPointsDisplay = value;
				NotifyPropertyChanged("EmptyPointsDisplay", "emptyPointsDisplay", oldValue, value, true);
			}
		}

		private bool _enableSelection = true;
		/// <summary>
		/// This property allows highlighting a series' point when clicked. Disable that property for static charts(usually reports) where the onSeriesClick and onDataPointClick methods are not used.
		/// </summary>
		[JsonPropertyName("enableSelection")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(true)]
		public bool EnableSelection {
			get => _enableSelection;
			set {
				var oldValue = _enableSelection;
				_enableSelection = value;
				NotifyPropertyChanged("EnableSelection", "enableSelection", oldValue, value, false);
			}
		}

		private bool _enableSeriesToggle = true;
		/// <summary>
		/// Determines whether this series visibility can be toggled by clicking on its legend item.
		/// </summary>
		[JsonPropertyName("enableSeriesToggle")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(true)]
		public bool EnableSeriesToggle {
			get => _enableSeriesToggle;
			set {
				var oldValue = _enableSeriesToggle;
				_enableSeriesToggle = value;
				NotifyPropertyChanged("EnableSeriesToggle", "enableSeriesToggle", oldValue, value, false);
			}
		}

		private int _labelRadius = 0;
		/// <summary>
		/// The distance of the labels in a Pie chart to the center of the pie.
		/// </summary>
		[JsonPropertyName("labelRadius")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(0)]
		public int LabelRadius {
			get => _labelRadius;
			set {
				var oldValue = _labelRadius;
				_labelRadius = value;
				NotifyPropertyChanged("LabelRadius", "labelRadius", oldValue, value, false);
			}
		}

		/// <summary>
		/// This starts as a non-null instance, so the getter and the subscribing code can
		/// dereference it without a null check. The setter dereferences value, so assigning null
		/// throws.
		/// </summary>
		private ChartFormatSettings _formatSettings = new ChartFormatSettings();
		private ChartFormatSettings _formatSettingsSubscribed = null;
		/// <summary>
		/// Formatting values as dates or numbers. Visible only for axis with 'dateTime' and 'numeric' data types.
		/// </summary>
		[JsonPropertyName("formatSettings")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(typeof(ChartFormatSettings))]
		public ChartFormatSettings FormatSettings {
			get
			{
				if (_formatSettingsSubscribed != _formatSettings)
				_formatSettings.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
				{
					// Child changes are re-raised under this series, with the child's property
					// name lower-camel-cased behind a "formatSettings_" prefix. For example,
					// "DecimalPlaces" becomes "formatSettings_decimalPlaces". Substring(0, 1)
					// throws on an empty name, so child property names must have at least one
					// character.
					NotifyPropertyChanged("FormatSettings", "formatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
				};
				_formatSettingsSubscribed = _formatSettings;
				return _formatSettings;
			}
			set
			{
				var oldValue = _formatSettings;
				_formatSettings = value;
				// This subscribes the incoming object so that its later edits reach this series.
				// The object that was replaced keeps whatever handlers it already had.
				value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
				{
					NotifyPropertyChanged("FormatSettings", "formatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
				};
				// This reports the swap of the whole object under the plain "formatSettings" key,
				// apart from the prefixed keys that the handler above uses for single child
				// fields.
				_formatSettingsSubscribed = value;
				NotifyPropertyChanged("FormatSettings", "formatSettings", oldValue, value, false);
			}
		}

		private string _summary = "";
		/// <summary>
		/// Summary of the series. This information is used in Smart.Blazor accessibility compliance and could be read by screen readers.
		/// </summary>
		[JsonPropertyName("summary")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string Summary {
			get => _summary;
			set {
				var oldValue = _summary;
				_summary = value;
				NotifyPropertyChanged("Summary", "summary", oldValue, value, false);
			}
		}

		/// <summary>
		/// The default span runs from StartAngle 0 to 360, which is a full circle.
		/// </summary>
		private int _endAngle = 360;
		/// <summary>
		/// Pie chart series end angle.
		/// </summary>
		[JsonPropertyName("endAngle")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(360)]
		public int EndAngle {
			get => _endAngle;
			set {
				var oldValue = _endAngle;
				_endAngle = value;
				NotifyPropertyChanged("EndAngle", "endAngle", oldValue, value, false);
			}
		}

		private string _fillColor = "";
		/// <summary>
		/// Series fill color. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("fillColor")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string FillColor {
			get => _fillColor;
			set {
				var oldValue = _fillColor;
				_fillColor = value;
				NotifyPropertyChanged("FillColor", "fillColor", oldValue, value, false);
			}
		}

		private string _fillColorAlt = "";
		/// <summary>
		/// Alternate series fill color. It represents the falling bars in the Candle Stick and the 'Decreasing' color in the Waterfall Series. Related properties: 'useGradientColors'. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("fillColorAlt")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string FillColorAlt {
			get => _fillColorAlt;
			set {
				var oldValue = _fillColorAlt;
				_fillColorAlt = value;
				NotifyPropertyChanged("FillColorAlt", "fillColorAlt", oldValue, value, false);
			}
		}

		private string _fillColorAltSelected = "";
		/// <summary>
		/// The color which is applied when the mouse hovers the alternate series fill. It represents the falling bars in the Candle Stick and the 'Decreasing' color in the Waterfall Series. Related properties: 'useGradientColors'. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("fillColorAltSelected")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string FillColorAltSelected {
			get => _fillColorAltSelected;
			set {
				var oldValue = _fillColorAltSelected;
				_fillColorAltSelected = value;
				NotifyPropertyChanged("FillColorAltSelected", "fillColorAltSelected", oldValue, value, false);
			}
		}

		private string _fillColorSelected = "";
		/// <summary>
		/// The color which is applied when the mouse hovers the series fill.  Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("fillColorSelected")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string FillColorSelected {
			get => _fillColorSelected;
			set {
				var oldValue = _fillColorSelected;
				_fillColorSelected = value;
				NotifyPropertyChanged("FillColorSelected", "fillColorSelected", oldValue, value, false);
			}
		}

		private string _fillColorSymbol = "";
		/// <summary>
		/// When the series type is line, area or stacked area, this property defines the fill color the series symbol.  Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("fillColorSymbol")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string FillColorSymbol {
			get => _fillColorSymbol;
			set {
				var oldValue = _fillColorSymbol;
				_fillColorSymbol = value;
				NotifyPropertyChanged("FillColorSymbol", "fillColorSymbol", oldValue, value, false);
			}
		}

		private string _fillColorSymbolSelected = "";
		/// <summary>
		/// When the series type is line, area or stacked area, this property defines the fill color the series symbol when it is hovered / selected.  Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("fillColorSymbolSelected")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string FillColorSymbolSelected {
			get => _fillColorSymbolSelected;
			set {
				var oldValue = _fillColorSymbolSelected;
				_fillColorSymbolSelected = value;
				NotifyPropertyChanged("FillColorSymbolSelected", "fillColorSymbolSelected", oldValue, value, false);
			}
		}

		private bool _greyScale = false;
		/// <summary>
		/// Determines whether the series' colors will change to a grey scale after the Chart's rendering.
		/// </summary>
		[JsonPropertyName("greyScale")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(false)]
		public bool GreyScale {
			get => _greyScale;
			set {
				var oldValue = _greyScale;
				_greyScale = value;
				NotifyPropertyChanged("GreyScale", "greyScale", oldValue, value, false);
			}
		}

		private bool _hiddenPointsDisplay = false;
		/// <summary>
		/// Determines whether the points of the series which have skipHiddenPoint property set to true will be skipped.
		/// </summary>
		[JsonPropertyName("hiddenPointsDisplay")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(false)]
		public bool HiddenPointsDisplay {
			get => _hiddenPointsDisplay;
			set {
				var oldValue = _hiddenPointsDisplay;
				_hiddenPointsDisplay = value;
				NotifyPropertyChanged("HiddenPointsDisplay", "hiddenPointsDisplay", oldValue, value, false);
			}
		}

		/// <summary>
		/// This is separate from StartAngle. Both are sent to the client as independent keys.
		/// </summary>
		private int _initialAngle = 0;
		/// <summary>
		/// Pie chart series initial angle.
		/// </summary>
		[JsonPropertyName("initialAngle")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(0)]
		public int InitialAngle {
			get => _initialAngle;
			set {
				var oldValue = _initialAngle;
				_initialAngle = value;
				NotifyPropertyChanged("InitialAngle", "initialAngle", oldValue, value, false);
			}
		}

		private int _innerRadius = 0;
		/// <summary>
		/// Smart.Blazor proprietary property, used only for Pie charts. Determines the size of the pie's inner radius. By default this property is 0 which means there is no space betewen the sectors and the pie's center. When it is set to 100% , the sectors' radius size will be 0.
		/// </summary>
		[JsonPropertyName("innerRadius")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(0)]
		public int InnerRadius {
			get => _innerRadius;
			set {
				var oldValue = _innerRadius;
				_innerRadius = value;
				NotifyPropertyChanged("InnerRadius", "innerRadius", oldValue, value, false);
			}
		}

		/// <summary>
		/// Unlike the format settings, Labels starts as null and is not subscribed to. Edits made
		/// inside a ChartLabels object are therefore not forwarded; only replacing the whole object
		/// is reported.
		/// </summary>
		private ChartLabels _labels = null;
		/// <summary>
		/// The labels are area (category) names displayed for the series. The category values are printed only when there are not category names defined in the Chart or when the value of the categoryAxis's dataField is null.
		/// </summary>
		[JsonPropertyName("labels")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue((string)null)]
		public ChartLabels Labels {
			get => _labels;
			set {
				var oldValue = _labels;
				_labels = value;
				NotifyPropertyChanged("Labels", "labels", oldValue, value, false);
			}
		}

		private string _legendFillColor = "";
		/// <summary>
		/// A color for the Series' legend square. If not set, fillColor will be used instead. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("legendFillColor")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string LegendFillColor {
			get => _legendFillColor;
			set {
				var oldValue = _legendFillColor;
				_legendFillColor = value;
				NotifyPropertyChanged("LegendFillColor", "legendFillColor", oldValue, value, false);
			}
		}

		/// <summary>
		/// This starts as a non-null instance. As with FormatSettings, assigning null throws in the
		/// setter.
		/// </summary>
		private ChartFormatSettings _legendFormatSettings = new ChartFormatSettings();
		private ChartFormatSettings _legendFormatSettingsSubscribed = null;
		/// <summary>
		/// Formatting of numeric and datetime values which are used for the series' legend items. Related to 'emptyPointsDisplay' if dataFieldFrom / dataFieldTo properties of two series are empty. Applied only when legendLabel property is empty.
		/// </summary>
		[JsonPropertyName("legendFormatSettings")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(typeof(ChartFormatSettings))]
		public ChartFormatSettings LegendFormatSettings {
			get
			{
				if (_legendFormatSettingsSubscribed != _legendFormatSettings)
				_legendFormatSettings.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
				{
					// This follows the same forwarding rule as FormatSettings, with a
					// "legendFormatSettings_" prefix. For example, "DecimalPlaces" becomes
					// "legendFormatSettings_decimalPlaces".
					NotifyPropertyChanged("LegendFormatSettings", "legendFormatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
				};
				_legendFormatSettingsSubscribed = _legendFormatSettings;
				return _legendFormatSettings;
			}
			set
			{
				var oldValue = _legendFormatSettings;
				_legendFormatSettings = value;
				// This subscribes the new object so that later child edits are forwarded with the
				// prefix.
				value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
				{
					NotifyPropertyChanged("LegendFormatSettings", "legendFormatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
				};
				// This reports the whole-object replacement under the unprefixed key.
				_legendFormatSettingsSubscribed = value;
				NotifyPropertyChanged("LegendFormatSettings", "legendFormatSettings", oldValue, value, false);
			}
		}

		private string _legendLineColor = "";
		/// <summary>
		/// A color for the Series' legend line. If not set, fillColor will be used instead. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("legendLineColor")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string LegendLineColor {
			get => _legendLineColor;
			set {
				var oldValue = _legendLineColor;
				_legendLineColor = value;
				NotifyPropertyChanged("LegendLineColor", "legendLineColor", oldValue, value, false);
			}
		}

		private string _lineColor = "";
		/// <summary>
		/// The line color. This property is specifically used for Line, Area and Error Bar series types. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("lineColor")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string LineColor {
			get => _lineColor;
			set {
				var oldValue = _lineColor;
				_lineColor = value;
				NotifyPropertyChanged("LineColor", "lineColor", oldValue, value, false);
			}
		}

		private string _lineColorSelected = "";
		/// <summary>
		/// For the Line series type, it is the same as fillColorSelected, which is available for all other series types. For all other series types, this property defines the color which will be applied when the Series' line is hovered. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("lineColorSelected")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string LineColorSelected {
			get => _lineColorSelected;
			set {
				var oldValue = _lineColorSelected;
				_lineColorSelected = value;
				NotifyPropertyChanged("LineColorSelected", "lineColorSelected", oldValue, value, false);
			}
		}

		private string _lineColorSymbol = "";
		/// <summary>
		/// When the series type is Line, Area or Stacked Area, this property sets the color of the series' symbol, which represents the point. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("lineColorSymbol")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string LineColorSymbol {
			get => _lineColorSymbol;
			set {
				var oldValue = _lineColorSymbol;
				_lineColorSymbol = value;
				NotifyPropertyChanged("LineColorSymbol", "lineColorSymbol", oldValue, value, false);
			}
		}

		private string _lineColorSymbolSelected = "";
		/// <summary>
		/// When the series type is Line, Area or Stacked Area, this property defines the color with which the series' symbol (which represents the graph's point) will be highlited when the mouse is hovered. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("lineColorSymbolSelected")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string LineColorSymbolSelected {
			get => _lineColorSymbolSelected;
			set {
				var oldValue = _lineColorSymbolSelected;
				_lineColorSymbolSelected = value;
				NotifyPropertyChanged("LineColorSymbolSelected", "lineColorSymbolSelected", oldValue, value, false);
			}
		}

		private string _lineDashStyle = "";
		/// <summary>
		/// Defines the line's border dash style
		/// </summary>
		[JsonPropertyName("lineDashStyle")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string LineDashStyle {
			get => _lineDashStyle;
			set {
				var oldValue = _lineDashStyle;
				_lineDashStyle = value;
				NotifyPropertyChanged("LineDashStyle", "lineDashStyle", oldValue, value, false);
			}
		}

		/// <summary>
		/// The attribute default "default" corresponds to ChartUnselectMode.Default.
		/// </summary>
		private ChartUnselectMode _linesUnselectMode = ChartUnselectMode.Default;
		/// <summary>
		/// Determines whether the series, which peer's point hasn't been selected, will have the same opacity as when selected. This is a Smart.Blazor proprietary feature to give a more detailed view when a series point is selected.
		/// </summary>
		[JsonPropertyName("linesUnselectMode")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("default")]
		public ChartUnselectMode LinesUnselectMode {
			get => _linesUnselectMode;
			set {
				var oldValue = _linesUnselectMode;
				_linesUnselectMode = value;
				NotifyPropertyChanged("LinesUnselectMode", "linesUnselectMode", oldValue, value, true);
			}
		}

		/// <summary>
		/// This is typed as object so that either a number or another client-accepted form can be
		/// passed. Null leaves the choice to the client.
		/// </summary>
		private object _lineWidth = null;
		/// <summary>
		/// Determines the line thickness in pixels This is a Smart.Blazor proprietary feature.
		/// </summary>
		[JsonPropertyName("lineWidth")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue((string)null)]
		public object LineWidth {
			get => _lineWidth;
			set {
				var oldValue = _lineWidth;
				_lineWidth = value;
				NotifyPropertyChanged("LineWidth", "lineWidth", oldValue, value, false);
			}
		}

		/// <summary>
		/// This is typed as object for the same reason as LineWidth. Null means unset.
		/// </summary>
		private object _lineWidthSelected = null;
		/// <summary>
		/// Determines the line thickness in pixels of the hovered series This is a Smart.Blazor proprietary feature.
		/// </summary>
		[JsonPropertyName("lineWidthSelected")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue((string)null)]
		public object LineWidthSelected {
			get => _lineWidthSelected;
			set {
				var oldValue = _lineWidthSelected;
				_lineWidthSelected = value;
				NotifyPropertyChanged("LineWidthSelected", "lineWidthSelected", oldValue, value, false);
			}
		}

		/// <summary>
		/// This is typed as object. Null means unset.
		/// </summary>
		private object _minRadius = null;
		/// <summary>
		/// Determines the minimum radius size in pixels of the series' points if the Bubble chart series type is used.
		/// </summary>
		[JsonPropertyName("minRadius")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue((string)null)]
		public object MinRadius {
			get => _minRadius;
			set {
				var oldValue = _minRadius;
				_minRadius = value;
				NotifyPropertyChanged("MinRadius", "minRadius", oldValue, value, false);
			}
		}

		/// <summary>
		/// This is typed as object. Null means unset.
		/// </summary>
		private object _maxRadius = null;
		/// <summary>
		/// Determines the maximum radius size in pixels of the series' points if the Bubble chart series type is used.
		/// </summary>
		[JsonPropertyName("maxRadius")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue((string)null)]
		public object MaxRadius {
			get => _maxRadius;
			set {
				var oldValue = _maxRadius;
				_maxRadius = value;
				NotifyPropertyChanged("MaxRadius", "maxRadius", oldValue, value, false);
			}
		}

		private int _opacity = 1;
		/// <summary>
		/// Series opacity. The value ranges between 0 and 1 where 0 is fully transparent while 1 is fully opaque.
		/// </summary>
		[JsonPropertyName("opacity")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(1)]
		public int Opacity {
			get => _opacity;
			set {
				var oldValue = _opacity;
				_opacity = value;
				NotifyPropertyChanged("Opacity", "opacity", oldValue, value, false);
			}
		}

		/// <summary>
		/// Nullable, so null means no radius was set.
		/// </summary>
		private int? _radius = null;
		/// <summary>
		/// The radius of the pie chart.
		/// </summary>
		[JsonPropertyName("radius")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue((string)null)]
		public int? Radius {
			get => _radius;
			set {
				var oldValue = _radius;
				_radius = value;
				NotifyPropertyChanged("Radius", "radius", oldValue, value, false);
			}
		}

		/// <summary>
		/// Nullable, so null means no radius change was set.
		/// </summary>
		private int? _selectedRadiusChange = null;
		/// <summary>
		/// The radius change of the pie chart when a sector is selected.
		/// </summary>
		[JsonPropertyName("selectedRadiusChange")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue((string)null)]
		public int? SelectedRadiusChange {
			get => _selectedRadiusChange;
			set {
				var oldValue = _selectedRadiusChange;
				_selectedRadiusChange = value;
				NotifyPropertyChanged("SelectedRadiusChange", "selectedRadiusChange", oldValue, value, false);
			}
		}

		private int _startAngle = 0;
		/// <summary>
		/// Pie chart series start angle.
		/// </summary>
		[JsonPropertyName("startAngle")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(0)]
		public int StartAngle {
			get => _startAngle;
			set {
				var oldValue = _startAngle;
				_startAngle = value;
				NotifyPropertyChanged("StartAngle", "startAngle", oldValue, value, false);
			}
		}

		/// <summary>
		/// -1 marks an unset size. It matches the DefaultValue attribute.
		/// </summary>
		private int _symbolSize = -1;
		/// <summary>
		/// Specifies the diameter in pixels of the series' symbol
		/// </summary>
		[JsonPropertyName("symbolSize")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(-1)]
		public int SymbolSize {
			get => _symbolSize;
			set {
				var oldValue = _symbolSize;
				_symbolSize = value;
				NotifyPropertyChanged("SymbolSize", "symbolSize", oldValue, value, false);
			}
		}

		/// <summary>
		/// -1 marks an unset size. It matches the DefaultValue attribute.
		/// </summary>
		private int _symbolSizeSelected = -1;
		/// <summary>
		/// Specifies the diameter in pixels of the hovered series' symbol.
		/// </summary>
		[JsonPropertyName("symbolSizeSelected")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(-1)]
		public int SymbolSizeSelected {
			get => _symbolSizeSelected;
			set {
				var oldValue = _symbolSizeSelected;
				_symbolSizeSelected = value;
				NotifyPropertyChanged("SymbolSizeSelected", "symbolSizeSelected", oldValue, value, false);
			}
		}

		/// <summary>
		/// The attribute default "none" corresponds to ChartSymbolType.None.
		/// </summary>
		private ChartSymbolType _symbolType = ChartSymbolType.None;
		/// <summary>
		/// The series' symbol shape. 'symbolSize', 'lineColorSymbol', 'lineColorSymbolSelected', 'fillColorSymbol', 'fillColorSymbolSelected' must be set so the valid symbol to be displayed. An empty symbol could obstruct the data from the user. If no symbol has been defined, the points would be rendered without any stroke or fill color thus cannot be distinguished.
		/// </summary>
		[JsonPropertyName("symbolType")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("none")]
		public ChartSymbolType SymbolType {
			get => _symbolType;
			set {
				var oldValue = _symbolType;
				_symbolType = value;
				NotifyPropertyChanged("SymbolType", "symbolType", oldValue, value, true);
			}
		}

		private string _toolTipBackground = "";
		/// <summary>
		/// A solid color for the ToolTip's background. If not set, fillColor will be used instead. When the series is Candle Stick, the increasing and decreasing toolTipBackground will be used instead. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("toolTipBackground")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string ToolTipBackground {
			get => _toolTipBackground;
			set {
				var oldValue = _toolTipBackground;
				_toolTipBackground = value;
				NotifyPropertyChanged("ToolTipBackground", "toolTipBackground", oldValue, value, false);
			}
		}

		private string _toolTipClass = "";
		/// <summary>
		/// This is raised under the client name "toolTipClass" like every other setting.
		/// </summary>
		[JsonPropertyName("toolTipClass")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string ToolTipClass {
			get => _toolTipClass;
			set {
				var oldValue = _toolTipClass;
				_toolTipClass = value;
				NotifyPropertyChanged("ToolTipClass", "toolTipClass", oldValue, value, false);
			}
		}

		/// <summary>
		/// This starts as a non-null instance. As with FormatSettings, assigning null throws in the
		/// setter.
		/// </summary>
		private ChartFormatSettings _toolTipFormatSettings = new ChartFormatSettings();
		private ChartFormatSettings _toolTipFormatSettingsSubscribed = null;
		/// <summary>
		/// Formatting of numeric and datetime values which are used for the series' tooltip items. Related to 'emptyPointsDisplay' if dataFieldFrom / dataFieldTo properties of two series are empty.
		/// </summary>
		[JsonPropertyName("toolTipFormatSettings")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(typeof(ChartFormatSettings))]
		public ChartFormatSettings ToolTipFormatSettings {
			get
			{
				if (_toolTipFormatSettingsSubscribed != _toolTipFormatSettings)
				_toolTipFormatSettings.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
				{
					// This follows the same forwarding rule with a "toolTipFormatSettings_"
					// prefix. For example, "DecimalPlaces" becomes
					// "toolTipFormatSettings_decimalPlaces".
					NotifyPropertyChanged("ToolTipFormatSettings", "toolTipFormatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
				};
				_toolTipFormatSettingsSubscribed = _toolTipFormatSettings;
				return _toolTipFormatSettings;
			}
			set
			{
				var oldValue = _toolTipFormatSettings;
				_toolTipFormatSettings = value;
				// This subscribes the new object so that later child edits are forwarded with the
				// prefix.
				value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
				{
					NotifyPropertyChanged("ToolTipFormatSettings", "toolTipFormatSettings_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1), oldValue, newValue, false);
				};
				// This reports the whole-object replacement under the unprefixed key.
				_toolTipFormatSettingsSubscribed = value;
				NotifyPropertyChanged("ToolTipFormatSettings", "toolTipFormatSettings", oldValue, value, false);
			}
		}

		private string _toolTipLineColor = "";
		/// <summary>
		/// A color for the ToolTip's lines. If not set, lineColor or fillColor will be used instead. When the series is Candle Stick, the increasing and decreasing toolTipLineColor will be used instead. Accepted values are the predefined color names as well as HTML hexadecimal colors.
		/// </summary>
		[JsonPropertyName("toolTipLineColor")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue("")]
		public string ToolTipLineColor {
			get => _toolTipLineColor;
			set {
				var oldValue = _toolTipLineColor;
				_toolTipLineColor = value;
				NotifyPropertyChanged("ToolTipLineColor", "toolTipLineColor", oldValue, value, false);
			}
		}

		private bool _useGradientColors = false;
		/// <summary>
		/// Determines whether the series color should have a gradient effect. Related to and overridden by fillColor and fillColorSelected.
		/// </summary>
		[JsonPropertyName("useGradientColors")]
		[System.Text.Json.Serialization.JsonIgnore]
		[System.ComponentModel.DefaultValue(false)]
		public bool UseGradientColors {
			get => _useGradientColors;
			set {
				var oldValue = _useGradientColors;
				_useGradientColors = value;
				NotifyPropertyChanged("UseGradientColors", "useGradientColors", oldValue, value, false);
			}
		}
	}
}
