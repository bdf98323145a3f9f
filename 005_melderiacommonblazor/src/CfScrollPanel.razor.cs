/*
 * Builds the inline style for a scrolling panel from fixed base declarations. It then appends an
 * optional border and the caller's Style, in that order.
 */
using Microsoft.AspNetCore.Components;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfScrollPanel : ComponentBase
{
	private Dictionary<string, string> styles = new()
	{
		{ "min-height", "0" },
		{ "overflow-x", "visible" },
		{ "overflow-y", "scroll" },
		{ "padding-right", "2px" },
		{ "margin-left", "2px" },
		{ "margin-right", "2px" },
		{ "overscroll-behavior", "contain" },
	};

	[Parameter]
	public RenderFragment ChildContent { get; set; }

	[Parameter]
	public bool ShowBorder { get; set; }

	[Parameter]
	public string Style { get; set; }

	private string InternalStyle
	{
		get
		{
			// Later CSS declarations win, so appending Style last lets a caller override any base
			// value. For example, "overflow-y: auto" replaces the base "scroll".
			var internalStyle = CssUtils.FormatStyles(this.styles);

			if (ShowBorder)
			{
				internalStyle += ";border: 1px solid lightgrey";
			}
			if (!string.IsNullOrWhiteSpace(Style))
			{
				internalStyle += $";{Style}";
			}

			return internalStyle;
		}
	}
}
