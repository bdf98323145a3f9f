/*
 * Lays out a page by rendering only its routed body, with no wrapper markup around it.
 */
using Microsoft.AspNetCore.Components;

namespace IxvoRa.Configurator.Client.Layouts;

public class EmptyLayout : LayoutComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.AddContent(0, Body);
    }
}
