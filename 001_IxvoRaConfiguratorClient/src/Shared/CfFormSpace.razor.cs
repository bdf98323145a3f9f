/*
 * Renders the shared Space component with a height of 20px; CfFormField adds it after a field when
 * SpaceAfter is true.
 */
using Microsoft.AspNetCore.Components;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Shared;

public class CfFormSpace : ComponentBase
{
    protected override void BuildRenderTree(
        Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<Space>(0);
        __builder.AddComponentParameter(1, nameof(Space.Height), "20px");
        __builder.CloseComponent();
    }
}
