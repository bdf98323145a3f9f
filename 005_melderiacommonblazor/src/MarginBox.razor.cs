using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor;

public class MarginBox : ComponentBase
{
	[Parameter] public RenderFragment? ChildContent { get; set; }
	[Parameter] public string? Left { get; set; }
	[Parameter] public string? Right { get; set; }
	[Parameter] public string? Top { get; set; }
	[Parameter] public string? Bottom { get; set; }
	[Parameter] public string? All { get; set; }
	[Parameter] public string? Style { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "style", GenerateStyle());
		builder.AddContent(2, ChildContent);
		builder.CloseElement();
	}

	private string GenerateStyle()
	{
		Dictionary<string, string> immutableDictionary = new();
		string? left = Left ?? All;
		string? right = Right ?? All;
		string? top = Top ?? All;
		string? bottom = Bottom ?? All;
		if (!string.IsNullOrEmpty(left))
		{
			immutableDictionary.Add("margin-left", left);
		}

		if (!string.IsNullOrEmpty(right))
		{
			immutableDictionary.Add("margin-right", right);
		}

		if (!string.IsNullOrEmpty(top))
		{
			immutableDictionary.Add("margin-top", top);
		}

		if (!string.IsNullOrEmpty(bottom))
		{
			immutableDictionary.Add("margin-bottom", bottom);
		}

		immutableDictionary.Add("max-height", "max-content");

		string value = CssUtils.FormatStyles(immutableDictionary);
		if (!string.IsNullOrWhiteSpace(Style))
		{
			value = value + ";" + Style;
		}

		return value;
	}
}
