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
			Dictionary<string, string> immutableDictionary = new();

			if (!string.IsNullOrEmpty(Width))
			{
				immutableDictionary.Add("width", Width);
				immutableDictionary.Add("min-width", Width);
			}

			if (!string.IsNullOrEmpty(Height))
			{
				immutableDictionary.Add("height", Height);
				immutableDictionary.Add("min-height", Height);
			}

			return CssUtils.FormatStyles(immutableDictionary);
		}
    }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "style", Style);
		builder.CloseElement();
	}
}
