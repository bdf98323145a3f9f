/*
 * Lays out an admin table page. A FlexBox toolbar row holds caller-supplied buttons, a FlexGrow,
 * and either an AdminSearchField or a 48px Space, followed by an 8px Space and the table content
 * below. The search text is held in a ParameterValue<string> shared by the SearchText and
 * SearchTextChanged parameters and passed down to the search field. The field's edits come back
 * through this component's SearchText setter.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared;

public class AdminTableContainer : ComponentBase
{
    readonly ParameterValue<string> searchText = new("");

    [Parameter]
    public RenderFragment? ButtonsContent { get; set; }

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public string SearchText
    {
        get => searchText.Value;
        set => searchText.Value = value;
    }

    [Parameter]
    public EventCallback<string> SearchTextChanged
    {
        get => searchText.ValueChanged;
        set => searchText.ValueChanged = value;
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Flex.FlexBox>(0);
        __builder.AddComponentParameter(1, "AlignItems", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MELDERIA.Configurator.Common.Blazor.Flex.FlexAlignItems>(global::MELDERIA.Configurator.Common.Blazor.Flex.FlexAlignItems.Center));
        __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddContent(3, ButtonsContent);
            __builder2.AddMarkupContent(4, "\r\n    ");
            __builder2.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Flex.FlexGrow>(5);
            __builder2.CloseComponent();
            // HasDelegate is true only when the parent supplied a SearchTextChanged callback, for
            // example through @bind-SearchText; setting SearchText alone renders no search field.
            if (SearchTextChanged.HasDelegate)
            {
                __builder2.OpenComponent<global::IxvoRa.Configurator.Client.Pages.Admin.Shared.AdminSearchField>(6);
                __builder2.AddComponentParameter(7, "SearchText", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((SearchText)));
                // The child's edits are assigned to this component's SearchText and land in its
                // own searchText rather than being forwarded straight to the parent's callback.
                __builder2.AddComponentParameter(8, "SearchTextChanged", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>((Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>((object)this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback((object)this, (__value) => SearchText = __value, SearchText)))));
                __builder2.CloseComponent();
            }
            else
            {
                // Without a search field, a 48px Space fills that slot, so the row's height does
                // not rest on ButtonsContent alone.
                __builder2.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Space>(9);
                __builder2.AddComponentParameter(10, "Height", (object)"48px");
                __builder2.CloseComponent();
            }
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(11, "\r\n");
        __builder.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Space>(12);
        __builder.AddComponentParameter(13, "Height", (object)"8px");
        __builder.CloseComponent();
        __builder.AddMarkupContent(14, "\r\n");
        // ChildContent renders after the FlexBox and the 8px Space, outside the toolbar row; a
        // null fragment adds nothing.
        __builder.AddContent(15, ChildContent);
    }
}
