/*
 * Checks that menu and tree groups render their child items as nested elements, with separate
 * element ids and init properties, and that ready notices reach each component's own callback. The
 * tree test also checks the parent and children links that child content sets up. The localization
 * test checks that property assignments raise change notices and that serialization writes the
 * values inside a properties wrapper.
 */
using System.Text.Json;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class MenuAndTreeItemTests : WidgetTestContext
{
    [Fact]
    public void MenuItemsGroupAndItsMenuItemRenderAndInitialize()
    {
        MenuItemsGroup groupReady = null;
        MenuItem itemReady = null;
        var cut = Render<MenuItemsGroup>(ps => ps
            .Add(c => c.Label, "File")
            .Add(c => c.CheckMode, MenuCheckMode.RadioButton)
            .Add(c => c.OnReady, c => groupReady = c)
            .AddChildContent<MenuItem>(item => item
                .Add(c => c.Label, "Open")
                .Add(c => c.Shortcut, "F3")
                .Add(c => c.OnReady, c => itemReady = c)));
        var item = cut.FindComponent<MenuItem>().Instance;

        var group = cut.Find("smart-menu-items-group");
        var element = group.QuerySelector("smart-menu-item");
        Assert.Equal(cut.Instance.ElementId, group.Id);
        Assert.Equal(item.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        // MenuCheckMode.RadioButton is sent as "radioButton" in the group's init call, and the
        // shortcut goes to the item's own init call.
        Assert.Contains("\"checkMode\":\"radioButton\"", InitProperties(group.Id));
        Assert.Contains("\"shortcut\":\"F3\"", InitProperties(element.Id));

        cut.Instance.OnComponentReady();
        item.OnComponentReady();
        Assert.Same(cut.Instance, groupReady);
        Assert.Same(item, itemReady);
    }

    [Fact]
    public void TreeItemsGroupTakesItsTreeItemAsAChild()
    {
        TreeItem itemReady = null;
        var cut = Render<TreeItemsGroup>(ps => ps
            .Add(c => c.Label, "Fruit")
            .Add(c => c.IsExpanded, true)
            .AddChildContent<TreeItem>(item => item
                .Add(c => c.Label, "Apple")
                .Add(c => c.Selected, true)
                .Add(c => c.OnReady, c => itemReady = c)));
        var item = cut.FindComponent<TreeItem>().Instance;

        // The descendant selector only matches if the tree item's element sits inside the group's
        // element.
        var element = cut.Find("smart-tree-items-group smart-tree-item");
        Assert.Equal(item.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        // Rendering as child content links the two components: the item's Parent is the group, and
        // the group's Children holds exactly this one item.
        Assert.Same(cut.Instance, item.Parent);
        Assert.Same(item, Assert.Single(cut.Instance.Children));
        // The IsExpanded parameter is sent under the key "expanded".
        Assert.Contains("\"expanded\":true", InitProperties(cut.Instance.ElementId));
        Assert.Contains("\"selected\":true", InitProperties(element.Id));

        item.OnComponentReady();
        Assert.Same(item, itemReady);
    }

    [Fact]
    public void ChartLocalizationRecordsItsValuesForTheScript()
    {
        var localization = new ChartLocalization();
        var changes = new List<string>();
        // The handler receives the .NET name, the camel-case key, the old and new values and an
        // enum flag; only the first four are recorded.
        localization.PropertyChanged += (sender, name, key, oldValue, newValue, isEnum) => changes.Add($"{name}:{key}:{oldValue}:{newValue}");
        localization.DecimalSeparator = ",";
        localization.ThousandsSeparator = ".";

        // The decimal separator's old value is "." before any assignment, while the thousands
        // separator has no old value text, so nothing appears between its colons.
        Assert.Equal(new[] { "DecimalSeparator:decimalSeparator:.:,", "ThousandsSeparator:thousandsSeparator::." }, changes);
        // Serialization wraps the assigned values in a properties object, the same shape nested
        // objects take in widget init calls.
        Assert.Equal("{\"properties\":{\"decimalSeparator\":\",\",\"thousandsSeparator\":\".\"}}", JsonSerializer.Serialize(localization));
    }
}
