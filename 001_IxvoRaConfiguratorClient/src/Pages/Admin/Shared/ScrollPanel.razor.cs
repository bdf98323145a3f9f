/*
 * Renders a single div that wraps the child content in a vertical scroll area. Its inline style is
 * built from fixed scroll and spacing rules plus an optional maximum height, and it carries a
 * fixed CSS class.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MELDERIA.Configurator.Common.Blazor;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared
{
	public class ScrollPanel : ComponentBase
	{
		[Parameter]
		public RenderFragment? ChildContent { get; set; }

		[Parameter]
		public string? MaxHeight {get;set;}

		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			__builder.OpenElement(0, "div");
			__builder.AddAttribute(1, "style", Style);
			__builder.AddAttribute(2, "class", "melderia-cf-scroll-shadows-v");
			__builder.AddContent(3, ChildContent);
			__builder.CloseElement();
		}

		private string Style
		{
			get
			{
				Dictionary<string,string> style = new Dictionary<string, string>();
				// MaxHeight is passed through unchanged, so it must already be a CSS length such
				// as 300px; when null or empty, no max-height rule is emitted.
				if(!string.IsNullOrEmpty(MaxHeight))
				{
					style.Add("max-height", MaxHeight);
				}
				style.Add("min-height", "0");
				style.Add("overflow-x", "visible");
				style.Add("overflow-y", "scroll");
				style.Add("padding-right", "2px");
				style.Add("margin-left", "2px");
				style.Add("margin-right", "2px");
				style.Add("overscroll-behavior", "contain");
				return CssUtils.FormatStyles(style);
			}
		}
	}
}
