/*
 * Shows the Title parameter as MudBlazor text in h6 typography, giving admin pages one shared
 * heading style.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared;

public class AdminPageTitle : ComponentBase
{
    [Parameter]
    public string? Title { get; set; }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudText>(0);
        __builder.AddComponentParameter(1, "Typo", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h6));
        __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // A null Title adds no text, which leaves an empty h6 MudText rather than failing.
            __builder2.AddContent(3, Title);
        }));
        __builder.CloseComponent();
    }
}
