/*
 * Wraps child content in a div with per-side margins. Each side uses its own parameter or falls
 * back to All, and any extra Style text is appended after the generated declarations.
 */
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
		Dictionary<string, string> styles = new();
		// The fallback applies only to null. Left "" with All "8px" keeps "", so the empty check
		// below drops margin-left entirely.
		string? left = Left ?? All;
		string? right = Right ?? All;
		string? top = Top ?? All;
		string? bottom = Bottom ?? All;
		if (!string.IsNullOrEmpty(left))
		{
			styles.Add("margin-left", left);
		}

		if (!string.IsNullOrEmpty(right))
		{
			styles.Add("margin-right", right);
		}

		if (!string.IsNullOrEmpty(top))
		{
			styles.Add("margin-top", top);
		}

		if (!string.IsNullOrEmpty(bottom))
		{
			styles.Add("margin-bottom", bottom);
		}

		// Always present, so the style is never empty even when no margin is given.
		styles.Add("max-height", "max-content");

		string value = CssUtils.FormatStyles(styles);
		// Style follows a semicolon, so for a repeated property such as margin-left its
		// declaration comes later and wins in the CSS cascade.
		if (!string.IsNullOrWhiteSpace(Style))
		{
			value = value + ";" + Style;
		}

		return value;
	}
}
