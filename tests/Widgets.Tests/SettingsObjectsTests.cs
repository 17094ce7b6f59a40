/*
 * Checks settings objects that keep each assigned property in a Properties dictionary under a
 * camel-cased key. Each assignment raises PropertyChanged with the property name, key, new value
 * and an enum flag. Serializing gives a {"properties":{...}} object with enums as numbers, and
 * only assigned values appear. Call reaches a setter or callback the way JS does, through a
 * freshly rendered Card's OnCustomCallback. Changes turns each notification into a
 * "name:key:value:isEnum" string for easy comparison.
 */
using System.Text.Json;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

/// <summary>
/// Settings objects whose widget is not in the library: each is registered with a rendered Card
/// and reached through its OnCustomCallback, as the glue calls it.
/// </summary>
public class SettingsObjectsTests : WidgetTestContext
{
    /// <summary>
    /// Initialize must run before OnCustomCallback so the card can route the message id to these
    /// settings. The detail is passed as a JSON string nested inside the serialized payload.
    /// </summary>
    private object Call(IUtility settings, string uid, string name, string detail)
    {
        var card = Render<Card>().Instance;
        settings.Initialize(card);
        return card.OnCustomCallback(JsonSerializer.Serialize(new { id = uid, name, detail }));
    }

    /// <summary>
    /// The returned list is filled later, as the subscribed object's properties are assigned after
    /// this returns.
    /// </summary>
    private static List<string> Changes(Action<Action<string, string, object, bool>> subscribe)
    {
        var changes = new List<string>();
        subscribe((name, key, newValue, isEnum) => changes.Add($"{name}:{key}:{newValue}:{isEnum}"));
        return changes;
    }

    [Fact]
    public void PaddingRecordsSidesAndIsReachedThroughItsComponent()
    {
        var padding = new Padding();
        // The lambda drops the sender and the old value (s and o), keeping the name, key, new
        // value and enum flag.
        var changes = Changes(add => padding.PropertyChanged += (s, n, k, o, v, e) => add(n, k, v, e));
        padding.Left = 3;

        // Top reads 5 without being set, yet serialization below shows only left, so unassigned
        // defaults stay out of Properties.
        Assert.Equal(5, padding.Top);
        Assert.Equal(new[] { "Left:left:3:False" }, changes);
        Assert.Equal("{\"properties\":{\"left\":3}}", JsonSerializer.Serialize(padding));
        // The callback name is set_ plus the property name, and the value applied is returned.
        Assert.Equal(8, Call(padding, padding.UID, "set_Top", "{\"top\":8}"));
        Assert.Equal(8, padding.Properties["top"]);
    }

    [Fact]
    public void ChartSeriesGroupRecordsValuesAndEnums()
    {
        var group = new ChartSeriesGroup();
        var changes = Changes(add => group.PropertyChanged += (s, n, k, o, v, e) => add(n, k, v, e));
        group.Type = ChartType.Column;
        group.Orientation = Orientation.Horizontal;
        group.Radius = 40;

        // The flag is True for the two enum properties and False for the number.
        Assert.Equal(new[] { "Type:type:Column:True", "Orientation:orientation:Horizontal:True", "Radius:radius:40:False" }, changes);
        Assert.Equal(Orientation.Horizontal, group.Properties["orientation"]);
        // Both enums serialize as their underlying value 0, while Properties still holds the enum
        // itself.
        Assert.Equal("{\"properties\":{\"type\":0,\"orientation\":0,\"radius\":40}}", JsonSerializer.Serialize(group));
        Assert.Equal("Sales", Call(group, group.UID, "set_Summary", "{\"summary\":\"Sales\"}"));
        Assert.Equal("Sales", group.Properties["summary"]);
    }

    [Fact]
    public void ChartSeriesGroupSerieRecordsValuesAndEnums()
    {
        var serie = new ChartSeriesGroupSerie();
        var changes = Changes(add => serie.PropertyChanged += (s, n, k, o, v, e) => add(n, k, v, e));
        serie.DataField = "sales";
        serie.SymbolType = ChartSymbolType.None;

        Assert.Equal(new[] { "DataField:dataField:sales:False", "SymbolType:symbolType:None:True" }, changes);
        Assert.Equal("{\"properties\":{\"dataField\":\"sales\",\"symbolType\":0}}", JsonSerializer.Serialize(serie));
        // The detail key here is "size", not "symbolSize", and the setter still takes the value
        // from it.
        Assert.Equal(7, Call(serie, serie.UID, "set_SymbolSize", "{\"size\":7}"));
        Assert.Equal(7, serie.SymbolSize);
    }

    [Fact]
    public void NestedChartSettingsForwardUnderPrefixedKeys()
    {
        var group = new ChartSeriesGroup();
        var changes = Changes(add => group.PropertyChanged += (s, n, k, o, v, e) => add(n, k, v, e));
        // A change inside a sub-object raises the parent's event with the parent's property name
        // and the key "valueAxis_min" (parent key, underscore, child key). Each assignment raises
        // once, so setting the value twice gives two entries.
        group.ValueAxis.Min = 1;
        group.ValueAxis.Min = 2;
        var xAxis = new ChartXAxis();
        // Assigning a whole sub-object records it under its own key, and its value prints as the
        // type name. From then on, its changes forward as xAxis_dataField.
        group.XAxis = xAxis;
        xAxis.DataField = "month";

        Assert.Equal(new[] { "ValueAxis:valueAxis_min:1:False", "ValueAxis:valueAxis_min:2:False", "XAxis:xAxis:Smart.Blazor.ChartXAxis:False", "XAxis:xAxis_dataField:month:False" }, changes);
        // The sub-object serializes nested, with its own properties wrapper.
        Assert.Contains("\"xAxis\":{\"properties\":{\"dataField\":\"month\"}}", JsonSerializer.Serialize(group));

        var serie = new ChartSeriesGroupSerie();
        serie.ToolTipFormatSettings.Prefix = "$";
        var legend = new ChartFormatSettings();
        serie.LegendFormatSettings = legend;
        legend.DecimalPlaces = 1;

        Assert.Equal("$", serie.Properties["toolTipFormatSettings_prefix"]);
        // The assigned object itself is stored, and its later changes add prefixed keys beside it.
        Assert.Same(legend, serie.Properties["legendFormatSettings"]);
        Assert.Equal(1, serie.Properties["legendFormatSettings_decimalPlaces"]);
    }

    [Fact]
    public void CardViewColumnRecordsFormatFunctionAsCallbackAndRunsIt()
    {
        object formatted = null;
        var column = new CardViewColumn { DataField = "name", DataType = CardViewColumnDataType.String };
        // Assigning a delegate stores the string UID|FormatFunctionHandler in Properties for the
        // glue to call back. Calling that name runs the delegate with value and format taken from
        // detail, so 5 and "kg" give "5 kg".
        column.FormatFunction = (value, format) => { formatted = value; return $"{value} {format}"; };

        Assert.Equal(column.UID + "|FormatFunctionHandler", column.Properties["formatFunction"]);
        Assert.Equal(CardViewColumnDataType.String, column.Properties["dataType"]);
        Assert.Equal("{\"properties\":{\"dataField\":\"name\",\"dataType\":0,\"formatFunction\":\"" + column.UID + "|FormatFunctionHandler\"}}", JsonSerializer.Serialize(column));
        Assert.Equal("5 kg", Call(column, column.UID, "FormatFunctionHandler", "{\"value\":5,\"format\":\"kg\"}"));
        Assert.Equal(5, formatted);
    }

    [Fact]
    public void FormGroupControlRecordsValuesAndEnums()
    {
        var control = new FormGroupControl();
        var changes = Changes(add => control.PropertyChanged += (s, n, k, o, v, e) => add(n, k, v, e));
        control.Label = "Name";
        control.LabelPosition = FormGroupControlLabelPosition.Left;

        Assert.Equal(new[] { "Label:label:Name:False", "LabelPosition:labelPosition:Left:True" }, changes);
        Assert.Equal("{\"properties\":{\"label\":\"Name\",\"labelPosition\":0}}", JsonSerializer.Serialize(control));
        // The result comes back boxed, so it is compared with a boxed true.
        Assert.Equal(true, Call(control, control.UID, "set_Readonly", "{\"readonly\":true}"));
        Assert.True(control.Readonly);
    }

    [Fact]
    public void DataSourceSettingsSerializeTheirDataFields()
    {
        var field = new DataSourceSettingsDataField { Name = "id" };
        // Name was set before subscribing, so only the DataType change is recorded.
        var fieldChanges = Changes(add => field.PropertyChanged += (s, n, k, o, v, e) => add(n, k, v, e));
        field.DataType = DataSourceSettingsDataFieldDataType.String;
        var settings = new DataSourceSettings { SanitizeHTML = DataSourceSettingsSanitizeHTML.BlackList };
        var changes = Changes(add => settings.PropertyChanged += (s, n, k, o, v, e) => add(n, k, v, e));
        // SanitizeHTML was also set before subscribing, so this list assignment is the single
        // change, and it prints as the list's type name.
        settings.DataFields = new List<IDataSourceSettingsDataField> { field };

        Assert.Equal(new[] { "DataType:dataType:String:True" }, fieldChanges);
        Assert.Equal("DataFields:dataFields:System.Collections.Generic.List`1[Smart.Blazor.IDataSourceSettingsDataField]:False", changes.Single());
        // Each list item serializes with its own properties wrapper.
        Assert.Equal("{\"properties\":{\"sanitizeHTML\":0,\"dataFields\":[{\"properties\":{\"name\":\"id\",\"dataType\":0}}]}}", JsonSerializer.Serialize(settings));
        Assert.Equal("tree", Call(settings, settings.UID, "set_Root", "{\"root\":\"tree\"}"));
        Assert.Equal("tree", settings.Root);
        // The field answers on its own UID once initialized with a card, even though it sits
        // inside settings.
        Assert.Equal("code", Call(field, field.UID, "set_Map", "{\"map\":\"code\"}"));
        Assert.Equal("code", field.Properties["map"]);
    }
}
