using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace MELDERIA.Configurator.Common.Blazor;

public class MudTextEllipsis : ComponentBase
{
	/// <summary>
	/// Text to display
	/// </summary>
	[Parameter] public string? Text { get; set; }

	/// <summary>
	/// Typography of the text
	/// </summary>
	[Parameter] public Typo Typo { get; set; } = Typo.body1;

	/// <summary>
	/// Max width for the text control
	/// </summary>
	[Parameter] public string MaxWidth { get; set; } = "200px";

	/// <summary>
	/// Color of the text
	/// </summary>
	[Parameter] public Color Color { get; set; } = Color.Inherit;

	/// <summary>
	/// Styles of the above text component
	/// </summary>
	private string Styles => CssUtils.FormatStyles(new Dictionary<string, string>
	{
		{"max-width", MaxWidth},
		{ "text-overflow", "ellipsis" },
		{ "white-space", "nowrap" },
		{ "overflow", "hidden" }
	});

	/// <summary>
	/// The tooltip always renders and takes MudTooltip's own Text. This component sets no width or
	/// wrapping for the popup.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudTooltip>(0);
		builder.AddAttribute(1, "Text", Text);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
		{
			childBuilder.OpenComponent<MudText>(3);
			childBuilder.AddAttribute(4, "Color", Color);
			childBuilder.AddAttribute(5, "Typo", Typo);
			// max-width, nowrap and overflow:hidden together let text-overflow show the ellipsis.
			// Unlike CfText's fixed width, short text keeps its natural width.
			childBuilder.AddAttribute(6, "Style", Styles);
			childBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(8, Text)));
			childBuilder.CloseComponent();
		}));
		builder.CloseComponent();
	}
}
