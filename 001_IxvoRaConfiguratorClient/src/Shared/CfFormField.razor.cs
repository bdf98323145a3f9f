/*
 * Renders a labelled form field: a div holding a caption-style MudText label, then the caller's
 * child content, then optionally a CfFormSpace. Hiding uses the HTML hidden attribute rather than
 * leaving the markup out, so the child content stays in the render tree and keeps its component
 * state while hidden.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Shared;

public class CfFormField : ComponentBase
{
    [Parameter] public string? Label { get; set; }

    [Parameter] public RenderFragment? ChildContent { get; set; }

    // If this is set to false, the form field will be hidden.
    [Parameter]
    public bool Visible { get; set; } = true;

    /// <summary>
    /// When true, which is the default, a CfFormSpace follows the content and adds vertical spacing
    /// after the field.
    /// </summary>
    [Parameter]
    public bool SpaceAfter { get; set; } = true;

    protected override void BuildRenderTree(
        Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        // Blazor omits a boolean attribute whose value is false, so hidden is emitted only when
        // Visible is false.
        __builder.AddAttribute(1, "hidden", !Visible);
        __builder.OpenComponent<MudText>(2);
        __builder.AddComponentParameter(3, nameof(MudText.Typo), Typo.caption);
        __builder.AddAttribute(4, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(5, Label);
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(6, "\r\n    ");
        __builder.AddContent(7, ChildContent);

        if (SpaceAfter)
        {
            __builder.OpenComponent<CfFormSpace>(8);
            __builder.CloseComponent();
        }

        __builder.CloseElement();
    }
}
