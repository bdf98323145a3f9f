using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace MELDERIA.Configurator.Common.Blazor;

/// <summary>
/// Tooltip implementation that puts all the content instead of putting a single text.
/// More formatting. Does a better job at centering to the parent element.
/// </summary>
public class CfTooltip : ComponentBase
{
	/// <summary>
	/// The text to be shown in the tooltip. If a child component is specified, then it
	/// takes preference.
	/// </summary>
	[Parameter] public string? Text { get; set; }

	/// <summary>
	/// The maximum width size to allow for the tooltip.
	/// </summary>
	[Parameter] public string MaxTooltipWidth { get; set; } = "700px";

	/// <summary>
	/// The child component to display tool tip.
	/// </summary>
	[Parameter] public RenderFragment? ChildContent { get; set; }

	/// <summary>
	/// The styles to apply to the tool tip itself.
	/// </summary>
	private string TooltipStyles => CssUtils.FormatStyles(new Dictionary<string, string>
	{
		{ "max-width", MaxTooltipWidth },
		{ "white-space", "pre-wrap" },
		{ "text-align", "left" }
	});

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudTooltip>(0);
		// The tooltip opens on hover only, not when the child content gets focus.
		builder.AddAttribute(1, "ShowOnFocus", false);
		// ChildContent is the hover target; the popup shows only Text.
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(3, ChildContent)));
		builder.AddAttribute(4, "TooltipContent", (RenderFragment)(tooltipBuilder =>
		{
			// The wrapper div carries max-width and left alignment, so long Text wraps at
			// MaxTooltipWidth instead of growing the popup.
			tooltipBuilder.OpenElement(5, "div");
			tooltipBuilder.AddAttribute(6, "style", TooltipStyles);
			tooltipBuilder.OpenComponent<MudText>(7);
			tooltipBuilder.AddAttribute(8, "Typo", Typo.caption);
			tooltipBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(10, Text)));
			tooltipBuilder.CloseComponent();
			tooltipBuilder.CloseElement();
		}));
		builder.CloseComponent();
	}
}
