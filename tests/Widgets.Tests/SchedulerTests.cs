/*
 * Holds four scheduler tests. The first shows that listeners are added at render for resize and
 * for events that have a callback, and that an event subscribed before OnComponentReady gets its
 * listener when that method runs. The second calls every listener's handler through reflection and
 * checks that each reaches its callback and its C# event. The third shows that an event without a
 * detail reaches only the callback. The fourth checks that scheduler item objects report property
 * changes, serialize, and answer custom callbacks once registered with Initialize.
 */
using System.Text.Json;
using Bunit;
using Smart.Blazor;
using Xunit;

namespace Widgets.Tests;

public class SchedulerTests : WidgetTestContext
{
    [Fact]
    public void SchedulerRendersInitializesAndForwardsMenuEvents()
    {
        Scheduler ready = null;
        Event received = null;
        var cut = Render<Scheduler>(ps => ps
            .Add(c => c.Disabled, true)
            .Add(c => c.OnReady, c => ready = c)
            .Add(c => c.OnContextMenuClose, e => received = e));
        SchedulerContextMenuClosedEventArgs closed = null;
        cut.Instance.ContextMenuClosed += (sender, args) => closed = args;

        var element = cut.Find("smart-scheduler");
        Assert.Equal(cut.Instance.ElementId, element.Id);
        Assert.StartsWith("You are using a Trial version", element.GetAttribute("title"));
        Assert.Contains("\"disabled\":true", InitProperties(element.Id));
        // The whole sequence is compared, so at render only two listeners exist: resize first,
        // then contextMenuClose, which has a callback set.
        Assert.Equal(new[] { "resize:ResizeHandler", "contextMenuClose:ContextMenuCloseHandler" }, Calls("addEventHandler").Select(a => a[1] + ":" + a[2]));

        cut.Instance.ViewMenuClosed += (sender, args) => { };
        cut.Instance.OnComponentReady();
        Assert.Same(cut.Instance, ready);
        // ViewMenuClosed has a subscriber but no callback, so its listener is added only by
        // OnComponentReady and becomes the latest addEventHandler call.
        Assert.Equal("viewMenuClose:ViewMenuCloseHandler", Calls("addEventHandler").Select(a => a[1] + ":" + a[2]).Last());

        cut.Render(ps => ps.Add(c => c.Class, "wide"));
        // The Class parameter is sent under the element property name "className".
        Assert.Contains(Calls("setPropertyValue"), a => (string)a[1] == "className" && (string)a[2] == "\"wide\"");
        cut.Instance.Focus();
        Assert.Contains(Calls("invokeMethod"), a => (string)a[1] == "focus");

        cut.InvokeAsync(() => cut.Instance.ContextMenuCloseHandler("{\"type\":\"contextMenuClose\",\"detail\":{\"target\":\"cell\",\"owner\":\"menu\",\"cellObj\":{\"row\":2},\"eventObj\":null}}"));
        Assert.Equal("cell", closed.Target);
        Assert.Equal("menu", closed.Owner);
        // Nested detail objects such as cellObj come through as Newtonsoft JObject values and are
        // read by key, so row 2 reads back as "2".
        Assert.Equal("2", ((Newtonsoft.Json.Linq.JObject)closed.CellObj)["row"].ToString());
        Assert.Equal("contextMenuClose", received["type"].ToString());
        // The callback's Event holds the same detail under "Detail", typed as
        // SchedulerContextMenuCloseEventDetail.
        Assert.Equal("cell", ((SchedulerContextMenuCloseEventDetail)received["Detail"]).Target);
    }

    [Fact]
    public void EveryMenuAndNotificationEventReachesItsHandlerEventAndCallback()
    {
        var callbacks = new List<string>();
        var cut = Render<Scheduler>(ps => ps
            .Add(c => c.OnContextMenuClose, e => callbacks.Add("contextMenuClose"))
            .Add(c => c.OnContextMenuClosing, e => callbacks.Add("contextMenuClosing"))
            .Add(c => c.OnEventMenuOpening, e => callbacks.Add("eventMenuOpening"))
            .Add(c => c.OnEventMenuOpen, e => callbacks.Add("eventMenuOpen"))
            .Add(c => c.OnEventMenuClose, e => callbacks.Add("eventMenuClose"))
            .Add(c => c.OnEventMenuClosing, e => callbacks.Add("eventMenuClosing"))
            .Add(c => c.OnDateMenuOpen, e => callbacks.Add("dateMenuOpen"))
            .Add(c => c.OnDateMenuClose, e => callbacks.Add("dateMenuClose"))
            .Add(c => c.OnViewMenuOpen, e => callbacks.Add("viewMenuOpen"))
            .Add(c => c.OnViewMenuClose, e => callbacks.Add("viewMenuClose"))
            .Add(c => c.OnNotificationOpen, e => callbacks.Add("notificationOpen")));
        var s = cut.Instance;
        var targets = new List<object>();
        s.ContextMenuClosed += (o, a) => targets.Add(a.Target);
        s.ContextMenuClosing += (o, a) => targets.Add(a.Target);
        s.EventMenuOpening += (o, a) => targets.Add(a.Target);
        s.EventMenuOpened += (o, a) => targets.Add(a.Target);
        s.EventMenuClosed += (o, a) => targets.Add(a.Target);
        s.EventMenuClosing += (o, a) => targets.Add(a.Target);
        s.DateMenuOpened += (o, a) => targets.Add(a.Target);
        s.DateMenuClosed += (o, a) => targets.Add(a.Target);
        s.ViewMenuOpened += (o, a) => targets.Add(a.Target);
        s.ViewMenuClosed += (o, a) => targets.Add(a.Target);
        s.NotificationOpened += (o, a) => targets.Add(a.Target);

        // As the glue does: each listener calls the method named in its addEventHandler call.
        var listeners = Calls("addEventHandler").Skip(1).ToList();
        // Skip(1) drops the first registration, resize, and leaves the eleven events given
        // callbacks above; each payload uses the event name as its detail target.
        foreach (var listener in listeners)
        {
            var handler = typeof(Scheduler).GetMethod((string)listener[2]);
            // Each handler named in a registration must carry JSInvokable, the attribute that lets
            // script call it by that name.
            Assert.NotNull(handler.GetCustomAttributes(typeof(Microsoft.JSInterop.JSInvokableAttribute), false).SingleOrDefault());
            // The payload for eventMenuOpen, for example, is
            // {"type":"eventMenuOpen","detail":{"target":"eventMenuOpen"}}.
            cut.InvokeAsync(() => handler.Invoke(s, new object[] { "{\"type\":\"" + listener[1] + "\",\"detail\":{\"target\":\"" + listener[1] + "\"}}" }));
        }

        var names = listeners.Select(a => (string)a[1]).ToList();
        // Comparing the names with both lists shows that each handler fires its own callback and
        // C# event, in registration order, and passes its detail target through.
        Assert.Equal(11, names.Count);
        Assert.Equal(names, callbacks);
        Assert.Equal(names, targets);
    }

    [Fact]
    public void AnEventWithoutDetailReachesOnlyTheCallback()
    {
        Event received = null;
        var cut = Render<Scheduler>(ps => ps.Add(c => c.OnDateMenuOpen, e => received = e));
        var raised = false;
        cut.Instance.DateMenuOpened += (sender, args) => raised = true;

        // The payload has a type but no detail.
        cut.InvokeAsync(() => cut.Instance.DateMenuOpenHandler("{\"type\":\"dateMenuOpen\"}"));

        Assert.False(raised);
        // Without a detail the C# event is not raised, yet the callback still runs; otherwise
        // received would be null here and ContainsKey would throw. The Event then has no "Detail"
        // entry.
        Assert.False(received.ContainsKey("Detail"));
    }

    [Fact]
    public void SchedulerItemsRecordValuesAndAnswerCallbacksOnceRegistered()
    {
        var changes = new List<string>();
        var repeat = new SchedulerEventRepeat();
        var notification = new SchedulerEventNotification();
        var item = new SchedulerEvent { Label = "Review", Repeat = repeat, Notifications = new[] { notification } };
        // Each logged entry is the name, key, new value and final flag passed to PropertyChanged;
        // in the expected list the flag is True for the nested repeat and notification and False
        // for the item itself.
        item.PropertyChanged += (s, n, k, o, v, e) => changes.Add($"{n}:{k}:{v}:{e}");
        repeat.PropertyChanged += (s, n, k, o, v, e) => changes.Add($"{n}:{k}:{v}:{e}");
        notification.PropertyChanged += (s, n, k, o, v, e) => changes.Add($"{n}:{k}:{v}:{e}");
        repeat.RepeatFreq = SchedulerRepeatFreq.Hourly;
        notification.Type = SchedulerNotificationType.Days;
        item.AllDay = true;

        Assert.Equal(new[] { "RepeatFreq:repeatFreq:Hourly:True", "Type:type:Days:True", "AllDay:allDay:True:False" }, changes);
        // Each object wraps the values that were set in "properties", in the order they were set:
        // label, repeat and notifications from the initializer, then allDay. The two enums appear
        // as the number 0.
        Assert.Equal("{\"properties\":{\"label\":\"Review\",\"repeat\":{\"properties\":{\"repeatFreq\":0}},\"notifications\":[{\"properties\":{\"type\":0}}],\"allDay\":true}}", JsonSerializer.Serialize(item));

        var scheduler = Render<Scheduler>().Instance;
        // Each tuple pairs an object with the setter name, the property key and the value that a
        // custom callback carries.
        var callbacks = new (IUtility Item, string Setter, string Key, object Value)[] { (item, "set_Class", "class", "busy"),
            (repeat, "set_RepeatInterval", "repeatInterval", 3), (notification, "set_Interval", "interval", 3),
            (new SchedulerDataSourceRepeat(), "set_RepeatInterval", "repeatInterval", 2), (new SchedulerDataSourceNotification(), "set_IconType", "iconType", "bell"),
            (new SchedulerResource(), "set_Value", "value", "r1"), (new SchedulerStatuse(), "set_Label", "label", "Busy") };
        foreach (var (utility, setter, key, value) in callbacks)
        {
            // Initialize registers the object with this scheduler, which is what lets
            // OnCustomCallback reach it by UID.
            utility.Initialize(scheduler);
            var uid = (string)utility.GetType().GetProperty("UID").GetValue(utility);
            var detail = JsonSerializer.Serialize(new Dictionary<string, object> { [key] = value });
            // The message holds the object's UID as id, the setter name as name, and a JSON string
            // of key and value as detail. For the item, set_Class with {"class":"busy"} returns
            // "busy", and for the repeat the boxed int 3 comes back.
            Assert.Equal(value, scheduler.OnCustomCallback(JsonSerializer.Serialize(new { id = uid, name = setter, detail })));
            Assert.Equal(value, utility.Properties[key]);
            // UID is used for routing and is not written into the serialized object.
            Assert.DoesNotContain("UID", JsonSerializer.Serialize((object)utility));
        }
    }
}
