/*
 * Renders the shared Space component with its Width set to 10px, giving a fixed horizontal gap
 * wherever this component is placed.
 */
using Microsoft.AspNetCore.Components;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Shared;

public class ButtonBarSpace : ComponentBase
{
    protected override void BuildRenderTree(
        Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<Space>(0);
        __builder.AddComponentParameter(1, nameof(Space.Width), "10px");
        __builder.CloseComponent();
    }
}
