/*
 * Renders a relatively positioned div with hidden overflow. This gives absolutely positioned Layer
 * children a containing block and clips them to its bounds.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor;

public class Layers : ComponentBase
{
	[Parameter] public string? Class { get; set; }
	[Parameter] public string? Style { get; set; }
	[Parameter] public RenderFragment? ChildContent { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "style", GenerateStyle());
		builder.AddAttribute(2, "class", Class);
		builder.AddContent(3, ChildContent);
		builder.CloseElement();
	}

	private string GenerateStyle()
	{
		Dictionary<string, string> styles = new()
		{
			{"position", "relative"},
			{"overflow", "hidden"}
		};

		// Each Style declaration is written into the dictionary by key. A property already
		// present, such as overflow, is replaced rather than duplicated.
		if (!string.IsNullOrWhiteSpace(Style))
		{
			foreach (KeyValuePair<string, string> pair in CssUtils.ParseStyles(Style))
			{
				styles[pair.Key] = pair.Value;
			}
		}

		return CssUtils.FormatStyles(styles);
	}
}
