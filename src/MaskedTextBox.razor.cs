/*
 * Renders the component as one smart-masked-text-box element that routes keyboard and click events
 * to handlers and carries the state mode, title and an id taken from ElementId. The rendered
 * element is captured into ElementRef, and ChildContent sits inside a cascading value that
 * provides this component to its descendants.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Smart.Blazor;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

# pragma warning disable 1998

namespace Smart.Blazor
{
    public partial class MaskedTextBox : BaseComponent, IMaskedTextBoxProperties 	
	{  
		/// <summary>
		/// Empty when License.Valid is true; otherwise a notice text, which is then written to the
		/// element's title attribute.
		/// </summary>
		private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";

		[Parameter]
        public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder) {
            // The sequence numbers are fixed constants, so Blazor's diff can match the same frames
            // from one render to the next.
            __builder.OpenElement(0, "smart-masked-text-box");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            // This is the same ElementId that OnAfterRender passes to JSRunner.Initialize and
            // AddEventHandler, so the script side finds the element by this id.
            __builder.AddAttribute(8, "id", ElementId);
            __builder.AddElementReferenceCapture(9, (__value) => {
                               ElementRef = __value;
                }
                        );
            __builder.AddMarkupContent(10, "\n    ");
            // Cascades this instance, so components inside ChildContent can receive the
            // MaskedTextBox as a cascading parameter.
            __Blazor.Smart.Blazor.MaskedTextBox.TypeInference.CreateCascadingValue_0(__builder, 11, 12, 
                    this
            , 13, (__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, 
        ChildContent
                );
                __builder2.AddMarkupContent(16, "\n    ");
            }
            );
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
		#pragma warning restore 1998
    }
}
