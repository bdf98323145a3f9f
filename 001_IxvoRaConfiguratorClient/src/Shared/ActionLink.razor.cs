/*
 * Renders a text link that runs the OnClick callback instead of navigating, optionally inside a
 * MudBlazor tooltip. BuildRenderTree chooses whether to wrap it, and both branches emit the same
 * anchor from RenderAnchorTag. Class and style strings are rebuilt from the current parameters on
 * every render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Shared;

public class ActionLink : ComponentBase
{
    [Parameter] public string Text { get; set; }

    [Parameter] public string? ToolTipText { get; set; }

    [Parameter] public Color Color { get; set; } = Color.Primary;

    [Parameter] public EventCallback OnClick { get; set; }

    [Parameter] public string MaxWidth { get; set; } = "200px";

    [Parameter] public string? ToolTip { get; set; }

    [Parameter] public bool ShowToolTip { get; set; } = true;

    /// <summary>
    /// Inline-flex keeps the wrapping div inline-level beside neighbouring text.
    /// </summary>
    private string WrapperStyles => CssUtils.FormatStyles(new Dictionary<string, string>
    {
        { "display", "inline-flex" }
    });

    private string AnchorClasses
    {
        get
        {
            var classes = new HashSet<string>
            {
                "mud-typography",
                "mud-link",
                "mud-link-underline-hover",
                "mud-typography-body1"
            };
            // Only Primary and Secondary map to a text-color class; any other Color keeps just the
            // base classes.
            if (Color == Color.Primary)
                classes.Add("mud-primary-text");
            else if (Color == Color.Secondary)
                classes.Add("mud-secondary-text");

            return CssUtils.Classes(classes);
        }
    }

    /// <summary>
    /// These keep the text on one line and end it with an ellipsis past MaxWidth, which is inserted
    /// verbatim as a CSS length.
    /// </summary>
    private string AnchorStyles => CssUtils.FormatStyles(new Dictionary<string, string>
    {
        { "max-width", MaxWidth },
        { "text-overflow", "ellipsis" },
        { "white-space", "nowrap" },
        { "overflow", "hidden" }
    });

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // ToolTip wins over ToolTipText. With ToolTip null and ToolTipText "Edit", the tooltip
        // reads "Edit". With both null, the bare anchor renders.
        if ((ToolTip ?? ToolTipText) is not null)
        {
            __builder.OpenComponent<MudTooltip>(0);
            __builder.AddComponentParameter(1, "Text", ToolTip ?? ToolTipText);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(3, RenderAnchorTag());
            }));
            __builder.CloseComponent();
        }
        else
        {
            __builder.AddContent(4, RenderAnchorTag());
        }
    }

    private RenderFragment RenderAnchorTag()
    {
        return __builder2 =>
        {
            __builder2.OpenElement(5, "div");
            __builder2.AddAttribute(6, "style", WrapperStyles);
            __builder2.OpenElement(7, "a");
            __builder2.AddAttribute(8, "href", "#");
            __builder2.AddAttribute(9, "class", AnchorClasses);
            __builder2.AddAttribute(10, "style", AnchorStyles);
            __builder2.AddAttribute<MouseEventArgs>(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClick.InvokeAsync()));
            // Because the href is "#", default handling is suppressed so the page does not jump.
            // Propagation stops so enclosing click handlers do not also fire.
            __builder2.AddEventPreventDefaultAttribute(12, "onclick", true);
            __builder2.AddEventStopPropagationAttribute(13, "onclick", true);
            __builder2.AddContent(14, Text);
            __builder2.CloseElement();
            __builder2.CloseElement();
        };
    }
}
