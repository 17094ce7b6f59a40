/*
 * Connects a Blazor component to a client-side "smart-drop-down-button" element and keeps its
 * settings in base-class storage keyed by the element's property names. Enum settings are
 * translated through the shared EnumMapping dictionary. A member is stored as the element's
 * string, and "EnumType." plus that string maps back to the member. On first render the component
 * prepares nested utility objects and serializes the property storage. It then hands that data to
 * JSRunner.Initialize and registers client event handlers. The element calls back into JSInvokable
 * handlers, which raise .NET events and invoke EventCallback parameters, and Dispose removes the
 * element only after a render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Text.Encodings.Web;

namespace Smart.Blazor
{
    /// <summary>
    /// Each parameter property reads and writes the inherited storage under one fixed key, the same
    /// name given in its JsonPropertyName where one is present. Scalar properties pass values
    /// straight through. Enum properties convert through EnumMapping so that storage holds the
    /// element's string form.
    /// </summary>
    public class DropDownButton : BaseComponent, IDropDownButtonProperties
    {
        [JsonPropertyName("properties")]
		public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Stored under "autoCloseDelay". The getter returns whatever GetPropertyValue&lt;int&gt;
        /// yields for that key, before and after rendering alike, because only enum getters check
        /// Rendered.
        /// </summary>
        [Parameter, JsonPropertyName("autoCloseDelay")]

        public int AutoCloseDelay
        {
            get
            {
                return GetPropertyValue<int>("autoCloseDelay"); ;
            }
            set
            {
                SetPropertyValue<int>("autoCloseDelay", value);
            }
        }

        /// <summary>
        /// Overrides the base Disabled and carries no JsonPropertyName attribute, but it still
        /// stores its value under the lower-case "disabled" key that the element uses.
        /// </summary>
        [Parameter]

        public override bool Disabled
        {
            get
            {
                return GetPropertyValue<bool>("disabled"); ;
            }
            set
            {
                SetPropertyValue<bool>("disabled", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownAppendTo")]

        public string DropDownAppendTo
        {
            get
            {
                return GetPropertyValue<string>("dropDownAppendTo"); ;
            }
            set
            {
                SetPropertyValue<string>("dropDownAppendTo", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownButtonPosition")]

        public DropDownButtonPosition DropDownButtonPosition
        {
            get
            {
                // Until the first render the client element holds no values, so the getter returns
                // a fixed default when no value was assigned. It reads and maps the client's
                // string once Rendered is true.
                if (Rendered || HasPropertyValue("dropDownButtonPosition"))
                {
                    string value = GetPropertyValue<string>("dropDownButtonPosition");
                    // Example: when the element holds "top", the key becomes
                    // "DropDownButtonPosition.top", and AddEnumMapping maps that key to
                    // DropDownButtonPosition.Top. The client string is appended exactly as stored.
                    return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition." + value];
                }

                // The unrendered default is Right, found through the reverse key that
                // AddEnumMapping registers, so that entry must exist before the first read.
                return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition.right"];
            }
            set
            {
                // A member without a mapping is stored as the enum value itself, and it reaches the
                // client inside the serialized properties.
                if (EnumMapping.ContainsKey(value))
                {
                    // Example: assigning Bottom finds "bottom" under the enum key and stores that
                    // string, which is the form the getter's "DropDownButtonPosition." lookup
                    // expects.
                    string enumValue = (string)EnumMapping[value];
                    SetPropertyValue<string>("dropDownButtonPosition", enumValue);
                }
                else
                {
                 SetPropertyValue<DropDownButtonPosition>("dropDownButtonPosition", value);
                }
            }
        }

        /// <summary>
        /// Typed as object, so neither the getter nor the setter limits the value to a number or a
        /// string. The getter returns the stored value without any conversion of its own. The same
        /// holds for the other size properties below.
        /// </summary>
        [Parameter, JsonPropertyName("dropDownHeight")]

        public object DropDownHeight
        {
            get
            {
                return GetPropertyValue<object>("dropDownHeight"); ;
            }
            set
            {
                SetPropertyValue<object>("dropDownHeight", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownMaxHeight")]

        public object DropDownMaxHeight
        {
            get
            {
                return GetPropertyValue<object>("dropDownMaxHeight"); ;
            }
            set
            {
                SetPropertyValue<object>("dropDownMaxHeight", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownMaxWidth")]

        public object DropDownMaxWidth
        {
            get
            {
                return GetPropertyValue<object>("dropDownMaxWidth"); ;
            }
            set
            {
                SetPropertyValue<object>("dropDownMaxWidth", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownMinHeight")]

        public object DropDownMinHeight
        {
            get
            {
                return GetPropertyValue<object>("dropDownMinHeight"); ;
            }
            set
            {
                SetPropertyValue<object>("dropDownMinHeight", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownMinWidth")]

        public object DropDownMinWidth
        {
            get
            {
                return GetPropertyValue<object>("dropDownMinWidth"); ;
            }
            set
            {
                SetPropertyValue<object>("dropDownMinWidth", value);
            }
        }

        /// <summary>
        /// AddEnumMapping registers None, Default, DropDownButton and Auto for this setting.
        /// Default is the value returned before render when nothing was assigned.
        /// </summary>
        [Parameter, JsonPropertyName("dropDownOpenMode")]

        public DropDownOpenMode DropDownOpenMode
        {
            get
            {
                // The getter follows the same rule as DropDownButtonPosition: it returns the fixed
                // default until rendered when no value was assigned, then maps "DropDownOpenMode."
                // plus the client string.
                if (Rendered || HasPropertyValue("dropDownOpenMode"))
                {
                    string value = GetPropertyValue<string>("dropDownOpenMode");
                    return (DropDownOpenMode)EnumMapping["DropDownOpenMode." + value];
                }

                return (DropDownOpenMode)EnumMapping["DropDownOpenMode.default"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    // Example: DropDownOpenMode.DropDownButton maps to the camel-case string
                    // "dropDownButton", which is stored and later read back through the key
                    // "DropDownOpenMode.dropDownButton".
                    string enumValue = (string)EnumMapping[value];
                    SetPropertyValue<string>("dropDownOpenMode", enumValue);
                }
                else
                {
                 SetPropertyValue<DropDownOpenMode>("dropDownOpenMode", value);
                }
            }
        }

        [Parameter, JsonPropertyName("dropDownOverlay")]

        public bool DropDownOverlay
        {
            get
            {
                return GetPropertyValue<bool>("dropDownOverlay"); ;
            }
            set
            {
                SetPropertyValue<bool>("dropDownOverlay", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownPlaceholder")]

        public string DropDownPlaceholder
        {
            get
            {
                return GetPropertyValue<string>("dropDownPlaceholder"); ;
            }
            set
            {
                SetPropertyValue<string>("dropDownPlaceholder", value);
            }
        }

        [Parameter, JsonPropertyName("dropDownPosition")]

        public DropDownPosition DropDownPosition
        {
            get
            {
                // The getter returns the default before the first render when no value was
                // assigned, and the mapped client string after it. Client strings include hyphenated
                // forms such as "overlay-top".
                if (Rendered || HasPropertyValue("dropDownPosition"))
                {
                    string value = GetPropertyValue<string>("dropDownPosition");
                    // Example: a client value "overlay-top" builds the key
                    // "DropDownPosition.overlay-top", which resolves to OverlayTop. The hyphen
                    // must appear in the key exactly as it does in the element's string.
                    return (DropDownPosition)EnumMapping["DropDownPosition." + value];
                }

                return (DropDownPosition)EnumMapping["DropDownPosition.auto"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    string enumValue = (string)EnumMapping[value];
                    // Example: assigning CenterBottom stores "center-bottom". Any new member needs
                    // both its forward and reverse entries for this round trip to work.
                    SetPropertyValue<string>("dropDownPosition", enumValue);
                }
                else
                {
                 SetPropertyValue<DropDownPosition>("dropDownPosition", value);
                }
            }
        }

        [Parameter, JsonPropertyName("dropDownWidth")]

        public object DropDownWidth
        {
            get
            {
                return GetPropertyValue<object>("dropDownWidth"); ;
            }
            set
            {
                SetPropertyValue<object>("dropDownWidth", value);
            }
        }

        [Parameter, JsonPropertyName("hint")]

        public string Hint
        {
            get
            {
                return GetPropertyValue<string>("hint"); ;
            }
            set
            {
                SetPropertyValue<string>("hint", value);
            }
        }

        [Parameter, JsonPropertyName("horizontalScrollBarVisibility")]

        public HorizontalScrollBarVisibility HorizontalScrollBarVisibility
        {
            get
            {
                // The getter returns the default before the first render when no value was
                // assigned, then maps "HorizontalScrollBarVisibility." plus the client string.
                if (Rendered || HasPropertyValue("horizontalScrollBarVisibility"))
                {
                    string value = GetPropertyValue<string>("horizontalScrollBarVisibility");
                    // The "HorizontalScrollBarVisibility." prefix keeps this lookup apart from the
                    // vertical setting, even though both use the same strings such as "hidden".
                    return (HorizontalScrollBarVisibility)EnumMapping["HorizontalScrollBarVisibility." + value];
                }

                return (HorizontalScrollBarVisibility)EnumMapping["HorizontalScrollBarVisibility.auto"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    string enumValue = (string)EnumMapping[value];
                    // Example: Disabled stores "disabled". This is the entry registered for this
                    // enum type, separate from the one for VerticalScrollBarVisibility.Disabled.
                    SetPropertyValue<string>("horizontalScrollBarVisibility", enumValue);
                }
                else
                {
                 SetPropertyValue<HorizontalScrollBarVisibility>("horizontalScrollBarVisibility", value);
                }
            }
        }

        [Parameter, JsonPropertyName("label")]

        public string Label
        {
            get
            {
                return GetPropertyValue<string>("label"); ;
            }
            set
            {
                SetPropertyValue<string>("label", value);
            }
        }

        /// <summary>
        /// The C# name is IsOpened but the storage key is "opened". The name Opened in this class
        /// belongs to the open event, not to this state.
        /// </summary>
        [Parameter, JsonPropertyName("opened")]

        public bool IsOpened
        {
            get
            {
                return GetPropertyValue<bool>("opened"); ;
            }
            set
            {
                SetPropertyValue<bool>("opened", value);
            }
        }

        [Parameter, JsonPropertyName("placeholder")]

        public string Placeholder
        {
            get
            {
                return GetPropertyValue<string>("placeholder"); ;
            }
            set
            {
                SetPropertyValue<string>("placeholder", value);
            }
        }

        /// <summary>
        /// Stored under the lower-case key "readonly", matching the JSON name rather than the C#
        /// spelling.
        /// </summary>
        [Parameter, JsonPropertyName("readonly")]

        public bool Readonly
        {
            get
            {
                return GetPropertyValue<bool>("readonly"); ;
            }
            set
            {
                SetPropertyValue<bool>("readonly", value);
            }
        }

        [Parameter, JsonPropertyName("resizeIndicator")]

        public bool ResizeIndicator
        {
            get
            {
                return GetPropertyValue<bool>("resizeIndicator"); ;
            }
            set
            {
                SetPropertyValue<bool>("resizeIndicator", value);
            }
        }

        [Parameter, JsonPropertyName("resizeMode")]

        public ResizeMode ResizeMode
        {
            get
            {
                // As with the other enum getters, this one reads the stored string once rendered
                // or once a value was assigned. Otherwise it falls back to the reverse entry for
                // "none".
                if (Rendered || HasPropertyValue("resizeMode"))
                {
                    string value = GetPropertyValue<string>("resizeMode");
                    // Example: a stored "both" builds "ResizeMode.both", which AddEnumMapping maps
                    // to ResizeMode.Both.
                    return (ResizeMode)EnumMapping["ResizeMode." + value];
                }

                return (ResizeMode)EnumMapping["ResizeMode.none"];
            }
            set
            {
                // Example: ResizeMode.Horizontal maps to "horizontal", and that string is what
                // gets stored and sent to the element.
                if (EnumMapping.ContainsKey(value))
                {
                    string enumValue = (string)EnumMapping[value];
                    SetPropertyValue<string>("resizeMode", enumValue);
                }
                else
                {
                 SetPropertyValue<ResizeMode>("resizeMode", value);
                }
            }
        }

        [Parameter, JsonPropertyName("rightToLeft")]

        public bool RightToLeft
        {
            get
            {
                return GetPropertyValue<bool>("rightToLeft"); ;
            }
            set
            {
                SetPropertyValue<bool>("rightToLeft", value);
            }
        }

        [Parameter, JsonPropertyName("theme")]

        public string Theme
        {
            get
            {
                return GetPropertyValue<string>("theme"); ;
            }
            set
            {
                SetPropertyValue<string>("theme", value);
            }
        }

        [Parameter, JsonPropertyName("unfocusable")]

        public bool Unfocusable
        {
            get
            {
                return GetPropertyValue<bool>("unfocusable"); ;
            }
            set
            {
                SetPropertyValue<bool>("unfocusable", value);
            }
        }

        [Parameter, JsonPropertyName("verticalScrollBarVisibility")]

        public VerticalScrollBarVisibility VerticalScrollBarVisibility
        {
            get
            {
                // The getter returns the default before the first render when no value was
                // assigned, then maps "VerticalScrollBarVisibility." plus the client string.
                if (Rendered || HasPropertyValue("verticalScrollBarVisibility"))
                {
                    string value = GetPropertyValue<string>("verticalScrollBarVisibility");
                    // Example: a client value "visible" builds
                    // "VerticalScrollBarVisibility.visible", which maps to
                    // VerticalScrollBarVisibility.Visible rather than the horizontal member with
                    // the same string.
                    return (VerticalScrollBarVisibility)EnumMapping["VerticalScrollBarVisibility." + value];
                }

                return (VerticalScrollBarVisibility)EnumMapping["VerticalScrollBarVisibility.auto"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    string enumValue = (string)EnumMapping[value];
                    SetPropertyValue<string>("verticalScrollBarVisibility", enumValue);
                }
                else
                {
                 SetPropertyValue<VerticalScrollBarVisibility>("verticalScrollBarVisibility", value);
                }
            }
        }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public DropDownButton()
        {
            // OnAfterRender calls this again on the first render. Because every Add is guarded by
            // ContainsKey, the second call adds nothing and raises no duplicate-key error.
            AddEnumMapping();
        }
        /// <summary>
        /// Registers two entries for each enum member. The member itself maps to the element
        /// string, which the setters use. "EnumType." plus that string maps back to the member,
        /// which the getters use. Forward keys of different enum types stay distinct even when
        /// their strings match: boxed enum values of different types are never equal, so
        /// DropDownPosition.Auto and HorizontalScrollBarVisibility.Auto are separate keys that both
        /// map to "auto". Entries that already exist are left untouched.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownButtonPosition.Left))
            {
                EnumMapping.Add(Smart.Blazor.DropDownButtonPosition.Left, "left");
            }

            // Reverse key built as type name, a dot, and the client string exactly as the element
            // reports it. The getters build their lookup keys the same way.
            if (!EnumMapping.ContainsKey("DropDownButtonPosition.left"))
            {
                EnumMapping.Add("DropDownButtonPosition.left", Smart.Blazor.DropDownButtonPosition.Left);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownButtonPosition.Right))
            {
                EnumMapping.Add(Smart.Blazor.DropDownButtonPosition.Right, "right");
            }

            if (!EnumMapping.ContainsKey("DropDownButtonPosition.right"))
            {
                EnumMapping.Add("DropDownButtonPosition.right", Smart.Blazor.DropDownButtonPosition.Right);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownButtonPosition.Top))
            {
                EnumMapping.Add(Smart.Blazor.DropDownButtonPosition.Top, "top");
            }

            if (!EnumMapping.ContainsKey("DropDownButtonPosition.top"))
            {
                EnumMapping.Add("DropDownButtonPosition.top", Smart.Blazor.DropDownButtonPosition.Top);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownButtonPosition.Bottom))
            {
                EnumMapping.Add(Smart.Blazor.DropDownButtonPosition.Bottom, "bottom");
            }

            if (!EnumMapping.ContainsKey("DropDownButtonPosition.bottom"))
            {
                EnumMapping.Add("DropDownButtonPosition.bottom", Smart.Blazor.DropDownButtonPosition.Bottom);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownOpenMode.None))
            {
                EnumMapping.Add(Smart.Blazor.DropDownOpenMode.None, "none");
            }

            if (!EnumMapping.ContainsKey("DropDownOpenMode.none"))
            {
                EnumMapping.Add("DropDownOpenMode.none", Smart.Blazor.DropDownOpenMode.None);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownOpenMode.Default))
            {
                EnumMapping.Add(Smart.Blazor.DropDownOpenMode.Default, "default");
            }

            if (!EnumMapping.ContainsKey("DropDownOpenMode.default"))
            {
                EnumMapping.Add("DropDownOpenMode.default", Smart.Blazor.DropDownOpenMode.Default);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownOpenMode.DropDownButton))
            {
                // The client string here is camel-case, so the reverse key below must use
                // "dropDownButton" with the same casing.
                EnumMapping.Add(Smart.Blazor.DropDownOpenMode.DropDownButton, "dropDownButton");
            }

            if (!EnumMapping.ContainsKey("DropDownOpenMode.dropDownButton"))
            {
                EnumMapping.Add("DropDownOpenMode.dropDownButton", Smart.Blazor.DropDownOpenMode.DropDownButton);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownOpenMode.Auto))
            {
                EnumMapping.Add(Smart.Blazor.DropDownOpenMode.Auto, "auto");
            }

            if (!EnumMapping.ContainsKey("DropDownOpenMode.auto"))
            {
                EnumMapping.Add("DropDownOpenMode.auto", Smart.Blazor.DropDownOpenMode.Auto);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.Auto))
            {
                EnumMapping.Add(Smart.Blazor.DropDownPosition.Auto, "auto");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.auto"))
            {
                EnumMapping.Add("DropDownPosition.auto", Smart.Blazor.DropDownPosition.Auto);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.Top))
            {
                EnumMapping.Add(Smart.Blazor.DropDownPosition.Top, "top");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.top"))
            {
                EnumMapping.Add("DropDownPosition.top", Smart.Blazor.DropDownPosition.Top);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.Bottom))
            {
                EnumMapping.Add(Smart.Blazor.DropDownPosition.Bottom, "bottom");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.bottom"))
            {
                EnumMapping.Add("DropDownPosition.bottom", Smart.Blazor.DropDownPosition.Bottom);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.OverlayTop))
            {
                // Hyphenated client strings go into the reverse keys unchanged, such as
                // "DropDownPosition.overlay-top" below.
                EnumMapping.Add(Smart.Blazor.DropDownPosition.OverlayTop, "overlay-top");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.overlay-top"))
            {
                EnumMapping.Add("DropDownPosition.overlay-top", Smart.Blazor.DropDownPosition.OverlayTop);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.OverlayCenter))
            {
                EnumMapping.Add(Smart.Blazor.DropDownPosition.OverlayCenter, "overlay-center");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.overlay-center"))
            {
                EnumMapping.Add("DropDownPosition.overlay-center", Smart.Blazor.DropDownPosition.OverlayCenter);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.OverlayBottom))
            {
                EnumMapping.Add(Smart.Blazor.DropDownPosition.OverlayBottom, "overlay-bottom");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.overlay-bottom"))
            {
                EnumMapping.Add("DropDownPosition.overlay-bottom", Smart.Blazor.DropDownPosition.OverlayBottom);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.CenterBottom))
            {
                EnumMapping.Add(Smart.Blazor.DropDownPosition.CenterBottom, "center-bottom");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.center-bottom"))
            {
                EnumMapping.Add("DropDownPosition.center-bottom", Smart.Blazor.DropDownPosition.CenterBottom);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownPosition.CenterTop))
            {
                EnumMapping.Add(Smart.Blazor.DropDownPosition.CenterTop, "center-top");
            }

            if (!EnumMapping.ContainsKey("DropDownPosition.center-top"))
            {
                EnumMapping.Add("DropDownPosition.center-top", Smart.Blazor.DropDownPosition.CenterTop);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.HorizontalScrollBarVisibility.Auto))
            {
                EnumMapping.Add(Smart.Blazor.HorizontalScrollBarVisibility.Auto, "auto");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.auto"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.auto", Smart.Blazor.HorizontalScrollBarVisibility.Auto);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.HorizontalScrollBarVisibility.Disabled))
            {
                EnumMapping.Add(Smart.Blazor.HorizontalScrollBarVisibility.Disabled, "disabled");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.disabled"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.disabled", Smart.Blazor.HorizontalScrollBarVisibility.Disabled);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.HorizontalScrollBarVisibility.Hidden))
            {
                EnumMapping.Add(Smart.Blazor.HorizontalScrollBarVisibility.Hidden, "hidden");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.hidden"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.hidden", Smart.Blazor.HorizontalScrollBarVisibility.Hidden);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.HorizontalScrollBarVisibility.Visible))
            {
                EnumMapping.Add(Smart.Blazor.HorizontalScrollBarVisibility.Visible, "visible");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.visible"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.visible", Smart.Blazor.HorizontalScrollBarVisibility.Visible);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.ResizeMode.None))
            {
                EnumMapping.Add(Smart.Blazor.ResizeMode.None, "none");
            }

            if (!EnumMapping.ContainsKey("ResizeMode.none"))
            {
                EnumMapping.Add("ResizeMode.none", Smart.Blazor.ResizeMode.None);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.ResizeMode.Horizontal))
            {
                EnumMapping.Add(Smart.Blazor.ResizeMode.Horizontal, "horizontal");
            }

            if (!EnumMapping.ContainsKey("ResizeMode.horizontal"))
            {
                EnumMapping.Add("ResizeMode.horizontal", Smart.Blazor.ResizeMode.Horizontal);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.ResizeMode.Vertical))
            {
                EnumMapping.Add(Smart.Blazor.ResizeMode.Vertical, "vertical");
            }

            if (!EnumMapping.ContainsKey("ResizeMode.vertical"))
            {
                EnumMapping.Add("ResizeMode.vertical", Smart.Blazor.ResizeMode.Vertical);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.ResizeMode.Both))
            {
                EnumMapping.Add(Smart.Blazor.ResizeMode.Both, "both");
            }

            if (!EnumMapping.ContainsKey("ResizeMode.both"))
            {
                EnumMapping.Add("ResizeMode.both", Smart.Blazor.ResizeMode.Both);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.VerticalScrollBarVisibility.Auto))
            {
                EnumMapping.Add(Smart.Blazor.VerticalScrollBarVisibility.Auto, "auto");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.auto"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.auto", Smart.Blazor.VerticalScrollBarVisibility.Auto);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.VerticalScrollBarVisibility.Disabled))
            {
                EnumMapping.Add(Smart.Blazor.VerticalScrollBarVisibility.Disabled, "disabled");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.disabled"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.disabled", Smart.Blazor.VerticalScrollBarVisibility.Disabled);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.VerticalScrollBarVisibility.Hidden))
            {
                EnumMapping.Add(Smart.Blazor.VerticalScrollBarVisibility.Hidden, "hidden");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.hidden"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.hidden", Smart.Blazor.VerticalScrollBarVisibility.Hidden);
            }

            if (!EnumMapping.ContainsKey(Smart.Blazor.VerticalScrollBarVisibility.Visible))
            {
                EnumMapping.Add(Smart.Blazor.VerticalScrollBarVisibility.Visible, "visible");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.visible"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.visible", Smart.Blazor.VerticalScrollBarVisibility.Visible);
            }
        }
        
        /// <summary>
        /// Walks the property storage and binds each utility object to this component. For each
        /// value that is an IUtility, it calls Initialize(this) and then walks that utility's own
        /// Properties. For a value that is an IEnumerable&lt;object&gt;, it does the same for each
        /// element that is an IUtility. Null values and plain values match neither test and are
        /// skipped. Strings are also skipped, because string is IEnumerable&lt;char&gt; and char, a
        /// value type, does not make it an IEnumerable&lt;object&gt;.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (var propertyName in properties.Keys)
            {
                var value = properties[propertyName];
                var isUtility = value as IUtility;
                  
                if (isUtility != null)
                {
                    // The utility is initialized before its nested storage is walked, so it is
                    // bound to this component before any of its children are.
                    isUtility.Initialize(this);
                    InitializeStorages(isUtility.Properties);
                }
                else if (properties[propertyName] is IEnumerable<object>)
                {
                     // Only elements that are themselves IUtility are processed here. A list
                     // nested inside a list is not walked further.
                     foreach (var item in properties[propertyName] as IEnumerable<object>)
                    {
                        var utility = item as IUtility;

                        if (utility != null)
                        {
                            utility.Initialize(this);
                            InitializeStorages(utility.Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does its work on the first render only, and the order of steps matters. Rendered is set
        /// first, so enum getters from then on report the element's strings. The mapping is ensured
        /// next, then utilities are bound before the storage is serialized, so the snapshot sent to
        /// the element reflects their initialized state. Initialize then runs before any
        /// AddEventHandler call, which all target the same ElementId.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // One reference to this instance is shared by Initialize and every handler
                // registration, so each client callback reaches this same component.
                var objRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // Dispose also checks this flag, so JSRunner.Remove is called only for a component
                // that reached this point.
                Rendered = true;
                this.AddEnumMapping();
                this.InitializeStorages(this.properties);
                // Serialized after InitializeStorages, so the JSON reflects the utilities as bound
                // to this component.
                var serializedProperties = JsonSerializer.Serialize(this.properties);

                // Passes the element id, oldId, a fixed JSON table, the serialized properties and
                // the callback reference. The table pairs each C# member name, such as
                // "DropDownPosition.OverlayTop", with the same element string that AddEnumMapping
                // registers, here "overlay-top". Adding an enum member means updating both places.
                this.JSRunner.Initialize(this.ElementId, oldId, "{\"DropDownButtonPosition.Left\":\"left\",\"DropDownButtonPosition.Right\":\"right\",\"DropDownButtonPosition.Top\":\"top\",\"DropDownButtonPosition.Bottom\":\"bottom\",\"DropDownOpenMode.None\":\"none\",\"DropDownOpenMode.Default\":\"default\",\"DropDownOpenMode.DropDownButton\":\"dropDownButton\",\"DropDownOpenMode.Auto\":\"auto\",\"DropDownPosition.Auto\":\"auto\",\"DropDownPosition.Top\":\"top\",\"DropDownPosition.Bottom\":\"bottom\",\"DropDownPosition.OverlayTop\":\"overlay-top\",\"DropDownPosition.OverlayCenter\":\"overlay-center\",\"DropDownPosition.OverlayBottom\":\"overlay-bottom\",\"DropDownPosition.CenterBottom\":\"center-bottom\",\"DropDownPosition.CenterTop\":\"center-top\",\"HorizontalScrollBarVisibility.Auto\":\"auto\",\"HorizontalScrollBarVisibility.Disabled\":\"disabled\",\"HorizontalScrollBarVisibility.Hidden\":\"hidden\",\"HorizontalScrollBarVisibility.Visible\":\"visible\",\"ResizeMode.None\":\"none\",\"ResizeMode.Horizontal\":\"horizontal\",\"ResizeMode.Vertical\":\"vertical\",\"ResizeMode.Both\":\"both\",\"VerticalScrollBarVisibility.Auto\":\"auto\",\"VerticalScrollBarVisibility.Disabled\":\"disabled\",\"VerticalScrollBarVisibility.Hidden\":\"hidden\",\"VerticalScrollBarVisibility.Visible\":\"visible\"}", serializedProperties, objRef);
                // The resize listener is registered whether or not any parameter asks for it. It
                // routes the element's "resize" event to the "ResizeHandler" callback on this
                // instance.
                this.JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", objRef);

                // Each of the following listeners is attached only when the matching EventCallback
                // parameter holds a delegate at first render. A callback assigned later gets no
                // listener from this method.
                if (OnActionButtonClick.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "actionButtonClick", "ActionButtonClickHandler", objRef);
                }

                if (OnClose.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "close", "CloseHandler", objRef);
                }

                if (OnClosing.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "closing", "ClosingHandler", objRef);
                }

                if (OnDropDownButtonClick.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "dropDownButtonClick", "DropDownButtonClickHandler", objRef);
                }

                if (OnOpen.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "open", "OpenHandler", objRef);
                }

                if (OnOpening.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "opening", "OpeningHandler", objRef);
                }

                if (OnResizeStart.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "resizeStart", "ResizeStartHandler", objRef);
                }

                if (OnResizeEnd.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "resizeEnd", "ResizeEndHandler", objRef);
                }

            }
        }

        /// <summary>
        /// Called from the client once the element is ready. It first invokes OnReady, then
        /// registers a client listener for each .NET event that has at least one subscriber at this
        /// moment. Subscribers added afterwards are not registered here.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            // With no OnReady assigned, the null-conditional call skips it and registration still
            // follows.
            OnReady?.Invoke(this);
            
            // A new reference to this instance is created here for the listeners this method
            // registers, separate from the one made in OnAfterRender.
            var objRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);

            if (this.ActionButtonClicked != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "actionButtonClick", "ActionButtonClickHandler", objRef);
            }

            if (this.Closed != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "close", "CloseHandler", objRef);
            }

            if (this.Closing != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "closing", "ClosingHandler", objRef);
            }

            if (this.DropDownButtonClicked != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "dropDownButtonClick", "DropDownButtonClickHandler", objRef);
            }

            if (this.Opened != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "open", "OpenHandler", objRef);
            }

            if (this.Opening != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "opening", "OpeningHandler", objRef);
            }

            if (this.ResizeStarted != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "resizeStart", "ResizeStartHandler", objRef);
            }

            if (this.ResizeEnded != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "resizeEnd", "ResizeEndHandler", objRef);
            }

        }
    
        /// <summary>
        /// JSRunner.BeforeRender runs before the base initialization and so before the first
        /// BuildRenderTree and OnAfterRender of this component.
        /// </summary>
        protected override void OnInitialized()
        {
            this.JSRunner.BeforeRender();
            base.OnInitialized();
        }
        /// <summary>
        /// The client element is removed only on an explicit dispose and only when the first
        /// OnAfterRender ran, since that is where Initialize happens. The base Dispose runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Rendered)
            {
                this.JSRunner.Remove(this.ElementId);
            }

            base.Dispose(disposing);
        }
    
            /// <summary>
            /// Computed once per instance from License.Valid. It is empty when the license is valid
            /// and otherwise holds a fixed notice. BuildRenderTree writes it into the element's
            /// title attribute.
            /// </summary>
            private string title = !License.Valid ? "You are using a Trial version of https://www.talralor.com/" : "";
        

        /// <summary>
        /// Invoked from OnComponentReady with this component as its argument.
        /// </summary>
        [Parameter]
        public Action<DropDownButton> OnReady { get; set; }
        /// <summary>
        /// Rendered inside a CascadingValue that carries this component, so descendants can receive
        /// it as a cascading parameter.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }
        

        /// <summary>
        /// Subscribing to this event attaches the client listener only through OnComponentReady,
        /// which checks for subscribers when the element reports ready.
        /// </summary>
        public event DropDownButtonActionButtonClickedEventHandler ActionButtonClicked;
        [Parameter]
        public EventCallback<Event> OnActionButtonClick { get; set; }

        /// <summary>
        /// Shared pattern of the event handlers below. The JSON payload is parsed into an Event
        /// first. The .NET event, if subscribed, is then raised synchronously with a new, empty
        /// args object that takes nothing from the payload. Finally the EventCallback parameter, if
        /// assigned, is awaited with the parsed Event.
        /// </summary>
        [JSInvokable("ActionButtonClickHandler")]
        public async void ActionButtonClickHandler(string args)
        {
            // Parsed even when nobody listens, because the callback check comes after the .NET
            // event is raised.
            var value = JsonSerializer.Deserialize<Event>(args);

            if (this.ActionButtonClicked != null)
            {
                this.ActionButtonClicked(this, new DropDownButtonActionButtonClickedEventArgs());
            }

            // Returning here still leaves the .NET event raised above. The two paths are
            // independent.
            if (!OnActionButtonClick.HasDelegate)
            {
                return;
            }

            await OnActionButtonClick.InvokeAsync(value);
        }
        
        public event DropDownButtonClosedEventHandler Closed;
        [Parameter]
        public EventCallback<Event> OnClose { get; set; }

        [JSInvokable("CloseHandler")]
        public async void CloseHandler(string args)
        {
            var value = JsonSerializer.Deserialize<Event>(args);

            if (this.Closed != null)
            {
                // Closed subscribers get an args object built with no data from the payload. Only
                // the OnClose callback receives the parsed Event.
                this.Closed(this, new DropDownButtonClosedEventArgs());
            }

            if (!OnClose.HasDelegate)
            {
                return;
            }

            await OnClose.InvokeAsync(value);
        }
        
        public event DropDownButtonClosingEventHandler Closing;
        [Parameter]
        public EventCallback<Event> OnClosing { get; set; }

        [JSInvokable("ClosingHandler")]
        public async void ClosingHandler(string args)
        {
            var value = JsonSerializer.Deserialize<Event>(args);

            if (this.Closing != null)
            {
                this.Closing(this, new DropDownButtonClosingEventArgs());
            }

            if (!OnClosing.HasDelegate)
            {
                return;
            }

            await OnClosing.InvokeAsync(value);
        }
        
        public event DropDownButtonDropDownButtonClickedEventHandler DropDownButtonClicked;
        [Parameter]
        public EventCallback<Event> OnDropDownButtonClick { get; set; }

        [JSInvokable("DropDownButtonClickHandler")]
        public async void DropDownButtonClickHandler(string args)
        {
            var value = JsonSerializer.Deserialize<Event>(args);

            if (this.DropDownButtonClicked != null)
            {
                this.DropDownButtonClicked(this, new DropDownButtonDropDownButtonClickedEventArgs());
            }

            if (!OnDropDownButtonClick.HasDelegate)
            {
                return;
            }

            await OnDropDownButtonClick.InvokeAsync(value);
        }
        
        public event DropDownButtonOpenedEventHandler Opened;
        [Parameter]
        public EventCallback<Event> OnOpen { get; set; }

        [JSInvokable("OpenHandler")]
        public async void OpenHandler(string args)
        {
            var value = JsonSerializer.Deserialize<Event>(args);

            if (this.Opened != null)
            {
                // Opened subscribers are raised before OnOpen is awaited, so any change they make
                // is visible to the callback.
                this.Opened(this, new DropDownButtonOpenedEventArgs());
            }

            if (!OnOpen.HasDelegate)
            {
                return;
            }

            await OnOpen.InvokeAsync(value);
        }
        
        public event DropDownButtonOpeningEventHandler Opening;
        [Parameter]
        public EventCallback<Event> OnOpening { get; set; }

        [JSInvokable("OpeningHandler")]
        public async void OpeningHandler(string args)
        {
            var value = JsonSerializer.Deserialize<Event>(args);

            if (this.Opening != null)
            {
                this.Opening(this, new DropDownButtonOpeningEventArgs());
            }

            if (!OnOpening.HasDelegate)
            {
                return;
            }

            await OnOpening.InvokeAsync(value);
        }
        
        public event DropDownButtonResizeStartedEventHandler ResizeStarted;
        [Parameter]
        public EventCallback<Event> OnResizeStart { get; set; }

        /// <summary>
        /// Unlike the simpler handlers, this one looks for a "detail" entry in the parsed Event.
        /// When it is present, a typed detail is built, stored back into the Event, and used to
        /// fill the .NET event's Position. Without "detail" the .NET event is not raised, but
        /// OnResizeStart is still invoked with the Event as parsed.
        /// </summary>
        [JSInvokable("ResizeStartHandler")]
        public async void ResizeStartHandler(string args)
        {
            var value = JsonSerializer.Deserialize<Event>(args);

            if (value.ContainsKey("detail"))
            {
                // The detail value is turned back into JSON text with System.Text.Json and then
                // read into the typed class with Newtonsoft.Json. The typed class is therefore
                // populated under Newtonsoft's mapping rules.
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<DropDownButtonResizeStartEventDetail>(JsonSerializer.Serialize(value["detail"]));
                // Puts the typed detail into the Event under "Detail", so the OnResizeStart
                // callback receives it along with the rest of the payload.
                value["Detail"] = detail;
                
                if (this.ResizeStarted != null)
                {
                    var eventArgs = new DropDownButtonResizeStartedEventArgs();
                    // Only Position is copied from the typed detail into the event args passed to
                    // subscribers.
                    eventArgs.Position = detail.Position;                    
                    this.ResizeStarted(this, eventArgs);
                }
            }

            if (!OnResizeStart.HasDelegate)
            {
                return;
            }

            await OnResizeStart.InvokeAsync(value);
        }
        
        public event DropDownButtonResizeEndedEventHandler ResizeEnded;
        [Parameter]
        public EventCallback<Event> OnResizeEnd { get; set; }

        [JSInvokable("ResizeEndHandler")]
        public async void ResizeEndHandler(string args)
        {
            // Follows the same steps as ResizeStartHandler, using the end-detail class and the
            // ResizeEnded and OnResizeEnd targets.
            var value = JsonSerializer.Deserialize<Event>(args);

            if (value.ContainsKey("detail"))
            {
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<DropDownButtonResizeEndEventDetail>(JsonSerializer.Serialize(value["detail"]));
                value["Detail"] = detail;
                
                if (this.ResizeEnded != null)
                {
                    var eventArgs = new DropDownButtonResizeEndedEventArgs();
                    eventArgs.Position = detail.Position;                    
                    this.ResizeEnded(this, eventArgs);
                }
            }

            if (!OnResizeEnd.HasDelegate)
            {
                return;
            }

            await OnResizeEnd.InvokeAsync(value);
        }

        /// <summary>
        /// Forwards the node to the element's appendChild through InvokeGetMethod and returns its
        /// result as an untyped object. The argument is dynamic, so no type check happens at
        /// compile time.
        /// </summary>
        public async Task<object> AppendChild(dynamic node)
        {
            return await InvokeGetMethod<object>(ElementId, "appendChild", node);
        }
        
        public void Close(
        )
        {
            // Fire-and-forget call to the element's close method. Nothing is returned or awaited
            // here, and the open state is not changed in .NET storage.
            this.InvokeMethod(ElementId, "close");
        }
        
        public void Open(
        )
        {
            this.InvokeMethod(ElementId, "open");
        }
        
        public void RemoveAll(
        )
        {
            // Calls the element's removeAll by ElementId, with no arguments and no result.
            this.InvokeMethod(ElementId, "removeAll");
        }
        
        public async Task<object> RemoveChild(dynamic node)
        {
            return await InvokeGetMethod<object>(ElementId, "removeChild", node);
        }
        
        public void ScrollTo(
            int top, int left
        )
        {
            // Arguments go to the element in the order top, then left, the same order as the
            // parameters.
            this.InvokeMethod(ElementId, "scrollTo", new object[] {top, left});
        }
        
        /// <summary>
        /// Renders one "smart-drop-down-button" element. It carries keyboard and click handlers, a
        /// state-mode attribute, a marker attribute, the title notice and the id that every
        /// JSRunner call uses. The element reference is captured, and the child content is wrapped
        /// in a cascading value of this component. Sequence numbers are fixed literals in ascending
        /// source order, as the Blazor diff expects, so any change to the structure must keep them
        /// unique and ordered.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-drop-down-button");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            // ElementId is both the DOM id and the identifier passed to JSRunner and InvokeMethod,
            // which is how client calls find this element.
            __builder.AddAttribute(8, "id", ElementId);
            // Runs whenever Blazor assigns the element reference, keeping ElementRef pointed at
            // the rendered element.
            __builder.AddElementReferenceCapture(9, (__value) => {
                    ElementRef = __value;
                }
            );
            __builder.AddMarkupContent(10, "\n    ");
            // Sequence 11 opens the cascading component, 12 sets its Value to this instance, and
            // 13 supplies the fragment that writes ChildContent between whitespace markup.
            __Blazor.Smart.Blazor.DropDownButton.TypeInference.CreateCascadingValue_0<DropDownButton>(__builder, 11, 12, this, 13, (__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }
            );
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
        #pragma warning restore 1998
    }
}
namespace __Blazor.Smart.Blazor.DropDownButton
{
    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// Builds a CascadingValue&lt;TValue&gt; frame: it opens the component at seq, sets Value
        /// to the argument cast to TValue, sets ChildContent to the given fragment, and closes the
        /// component.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        // The cast requires the argument to be a TValue. The only caller passes this component
        // with TValue set to DropDownButton, so the cast holds.
        __builder.AddAttribute(__seq0, "Value", (TValue)__arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
