namespace Smart.Blazor
{
    public interface IMaskedTextBoxProperties
    {
    }

    /// <summary>What a cut or copy takes from the masked text.</summary>
    public enum MaskedTextBoxCutCopyMaskFormat
    {
        ExcludePromptAndLiterals,
        IncludePrompt,
        IncludeLiterals,
        IncludePromptAndLiterals
    }

    /// <summary>What the value holds of the masked text.</summary>
    public enum MaskedTextBoxTextMaskFormat
    {
        ExcludePromptAndLiterals,
        IncludePrompt,
        IncludeLiterals,
        IncludePromptAndLiterals
    }

    /// <summary>What Enter does in a text box.</summary>
    public enum EnterKeyBehavior
    {
        ClearOnSubmit,
        Submit
    }
}

namespace __Blazor.Smart.Blazor.MaskedTextBox
{
    internal static class TypeInference
    {
        public static void CreateCascadingValue_0<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<T>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}
