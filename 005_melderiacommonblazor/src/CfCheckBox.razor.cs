/*
 * Renders a labelled checkbox as a horizontal FlexBox that holds a MudCheckBox and a MudText
 * label, with both centred vertically. Value is the only holder of checked state. Clicks on the
 * inner checkbox and assignments from the parent both go through its setter. The setter stores the
 * value, raises ValueChanged and asks for a re-render, but only when the value actually differs.
 * The obsolete Checked and CheckedChanged pair simply forwards to Value and ValueChanged. When
 * Disabled is set, the label gets a fixed light grey colour instead of the theme's secondary
 * colour.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MELDERIA.Configurator.Common.Blazor.Flex;

namespace MELDERIA.Configurator.Common.Blazor;

public class CfCheckBox : ComponentBase
{

    /// <summary>
    /// Backing field for Value, compared in the setter so that assigning an equal value raises no
    /// event.
    /// </summary>
    private bool _checked;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FlexBox>(0);
        // AlignmentStyle yields null unless LeftMarginAlign is set, so by default the FlexBox gets
        // no extra style.
        builder.AddComponentParameter(1, "Style", AlignmentStyle());
        builder.AddComponentParameter(2, "Direction", FlexDirection.Row);
        builder.AddComponentParameter(3, "AlignItems", FlexAlignItems.Center);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content =>
        {
            // The two branches differ only in the Disabled flag and the label colour, and they use
            // separate sequence numbers, so switching Disabled swaps the rendered frames.
            if (!Disabled)
            {
                content.OpenComponent<MudCheckBox<bool>>(5);
                content.AddComponentParameter(6, "Dense", Dense);
                content.AddComponentParameter(7, "Value", Value);
                // Routing the click through the Value setter both stores the new state and
                // notifies the parent.
                content.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { Value = value; }));
                content.CloseComponent();

                content.OpenComponent<MudText>(10);
                content.AddComponentParameter(11, "Typo", Typo.body1);
                content.AddComponentParameter(12, "Color", Color.Secondary);
                content.AddComponentParameter(13, "ChildContent", (RenderFragment)(text => text.AddContent(14, Label)));
                content.CloseComponent();
            }
            else
            {
                content.OpenComponent<MudCheckBox<bool>>(15);
                content.AddComponentParameter(16, "Dense", Dense);
                content.AddComponentParameter(17, "Disabled", true);
                content.AddComponentParameter(18, "Value", Value);
                content.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { Value = value; }));
                content.CloseComponent();

                content.OpenComponent<MudText>(21);
                content.AddComponentParameter(22, "Typo", Typo.body1);
                content.AddComponentParameter(23, "Style", "color:rgb(220, 220, 220)");
                content.AddComponentParameter(24, "ChildContent", (RenderFragment)(text => text.AddContent(25, Label)));
                content.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    [Parameter]
    public bool Dense { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    [Parameter]
    public string Label { get; set; } = null!;

    [Obsolete("Use Value instead")]
    [Parameter]
    public bool Checked { get => Value; set => Value = value; }
    [Obsolete("Use ValueChanged instead")]
    [Parameter]
    public EventCallback<bool> CheckedChanged { get => ValueChanged; set => ValueChanged = value; }

    [Parameter]
    public bool Value { 
        get => _checked;
        set {
            // Without this guard, a parent echoing back the value it just received would raise
            // ValueChanged and re-render again.
            if (_checked != value)
            {
                _checked = value;
                ValueChanged.InvokeAsync(_checked);
                StateHasChanged();
            }
        }
    }
    [Parameter]
    public EventCallback<bool> ValueChanged { get; set; }

    [Parameter] public bool LeftMarginAlign { get; set; }

    /// <summary>
    /// For example, with LeftMarginAlign and Dense both true this returns "margin-left: -7px", and
    /// with only LeftMarginAlign true it returns "margin-left: -15px".
    /// </summary>
    private string? AlignmentStyle()
    {
        if (LeftMarginAlign)
        {
            // Different alignment when Dense
            return Dense ? "margin-left: -7px" : "margin-left: -15px";
        }
        return null;
    }

}
