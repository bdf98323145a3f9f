using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace MELDERIA.Configurator.Common.Blazor;

/// <summary>
/// Cf Text component with ellipse and tooltip
/// </summary>
public class CfText : ComponentBase
{
	/// <summary>
	/// Text to display
	/// </summary>
	[Parameter] public string? Text { get; set; }

	/// <summary>
	/// Max width for the text control
	/// </summary>
	[Parameter] public string TextWidth { get; set; } = "320px";

	/// <summary>
	/// Max width of the tooltip
	/// </summary>
	[Parameter] public string MaxTooltipWidth { get; set; } = "700px";

	/// <summary>
	/// Flag to show the tooltip
	/// </summary>
	[Parameter] public bool ShowToolTip { get; set; } = true;

	/// <summary>
	/// Styles of the above text component
	/// </summary>
	private string TextStyles => CssUtils.FormatStyles(new Dictionary<string, string>
	{
		{ "width", TextWidth },
		{ "white-space", "nowrap" },
		{ "overflow", "hidden" },
		{ "text-overflow", "ellipsis" }
	});

	/// <summary>
	/// Styles of the tool tip content
	/// </summary>
	private string TooltipStyles => CssUtils.FormatStyles(new Dictionary<string, string>
	{
		{ "max-width", MaxTooltipWidth },
		{ "white-space", "pre-wrap" }
	});

	[Parameter] public string? ChildContent { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		if (ShowToolTip)
		{
			// Sequence numbers stay distinct across both branches, so the renderer's diff can tell
			// the tooltip tree from the plain text tree when ShowToolTip changes.
			builder.OpenComponent<MudTooltip>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(childBuilder =>
			{
				childBuilder.OpenComponent<MudText>(2);
				// This is a fixed width, not max-width, so short text still occupies the full
				// TextWidth.
				childBuilder.AddAttribute(3, "Style", TextStyles);
				childBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(5, Text)));
				childBuilder.CloseComponent();
			}));
			builder.AddAttribute(6, "TooltipContent", (RenderFragment)(tooltipBuilder =>
			{
				tooltipBuilder.OpenComponent<MudText>(7);
				// pre-wrap keeps line breaks from Text in the tooltip, while the inline text stays
				// on one line and is cut with an ellipsis.
				tooltipBuilder.AddAttribute(8, "Style", TooltipStyles);
				tooltipBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(10, Text)));
				tooltipBuilder.CloseComponent();
			}));
			builder.CloseComponent();
			return;
		}

		builder.OpenComponent<MudText>(11);
		builder.AddAttribute(12, "Style", TextStyles);
		builder.AddAttribute(13, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(14, Text)));
		builder.CloseComponent();
	}
}
