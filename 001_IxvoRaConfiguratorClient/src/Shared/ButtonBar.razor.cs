/*
 * Wraps its child content in a div styled as a horizontal flex row, so the nested items are placed
 * side by side.
 */
using Microsoft.AspNetCore.Components;

namespace IxvoRa.Configurator.Client.Shared;

public class ButtonBar : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(
        Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "style", "display: flex; flex-direction: row");
        __builder.AddContent(2, ChildContent);
        __builder.CloseElement();
    }
}
