/*
 * Wraps admin page content in a ProgressContainer whose Blocked and Progress flags both follow
 * InitialLoading or LoadingOrSaving. The padded content is hidden only during the first load, so
 * later saves leave it visible but blocked.
 */
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared;

public class AdminPageFrame : ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<global::IxvoRa.Configurator.Client.Shared.ProgressContainer>(0);
        __builder.AddComponentParameter(1, "Blocked", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((InitialLoading || LoadingOrSaving)));
        __builder.AddComponentParameter(2, "Progress", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((InitialLoading || LoadingOrSaving)));
        __builder.AddAttribute(3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenElement(4, "div");
            __builder2.AddAttribute(5, "style", "padding: 30px");
            // Only InitialLoading hides the div, so with InitialLoading false and LoadingOrSaving
            // true the content stays visible while Blocked and Progress are true.
            __builder2.AddAttribute(6, "hidden", (object)InitialLoading);
            __builder2.AddContent(7, ChildContent);
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();
    }

    [Parameter]
    public bool LoadingOrSaving { get; set; }

    [Parameter] 
    public RenderFragment? ChildContent { get; set; }

    /// <summary>
    /// Defaults to true, so a parent that never passes false keeps the content hidden and the
    /// container blocked.
    /// </summary>
    [Parameter]
    public bool InitialLoading { get; set; } = true;
}
