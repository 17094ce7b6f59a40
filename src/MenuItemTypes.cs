/*
 * Declares empty marker interfaces for menu items and item groups, the two check modes, and
 * helpers that emit a CascadingValue whose type is taken from the value passed in.
 */
namespace Smart.Blazor
{
    public interface IMenuItemProperties
    {
    }

    public interface IMenuItemsGroupProperties
    {
    }

    public enum MenuCheckMode
    {
        Checkbox,
        RadioButton
    }
}

namespace __Blazor.Smart.Blazor.MenuItem
{
    internal static class TypeInference
    {
        /// <summary>
        /// TValue is inferred from __arg0, so a caller can cascade a value without naming its type;
        /// seq and the two attribute sequence numbers must stay fixed per call site for Blazor's
        /// render diffing.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}

namespace __Blazor.Smart.Blazor.MenuItemsGroup
{
    internal static class TypeInference
    {
        /// <summary>
        /// Same as the MenuItem helper, in the MenuItemsGroup namespace.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}
