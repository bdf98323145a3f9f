/*
 * Renders an empty div sized only by the Width and Height parameters, used to leave fixed gaps in
 * a layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor;

public class Space : ComponentBase
{
	[Parameter] public string? Width { get; set; }
	[Parameter] public string? Height { get; set; }

	public string Style
	{
		get
		{
			Dictionary<string, string> styles = new();

			// Setting min-width as well keeps a flex container from shrinking the spacer below
			// Width. A null or empty value adds nothing.
			if (!string.IsNullOrEmpty(Width))
			{
				styles.Add("width", Width);
				styles.Add("min-width", Width);
			}

			if (!string.IsNullOrEmpty(Height))
			{
				styles.Add("height", Height);
				styles.Add("min-height", Height);
			}

			return CssUtils.FormatStyles(styles);
		}
    }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "style", Style);
		builder.CloseElement();
	}
}
