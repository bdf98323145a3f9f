/*
 * Picks which content to render from a boolean. When Condition is true it emits TrueContent and
 * then ChildContent, so ChildContent works as a second true branch. Otherwise only FalseContent is
 * emitted.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor;

public class Conditional : ComponentBase
{
	[Parameter] public bool Condition { get; set; }
	[Parameter] public RenderFragment? ChildContent { get; set; }
	[Parameter] public RenderFragment? TrueContent { get; set; }
	[Parameter] public RenderFragment? FalseContent { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		if (Condition)
		{
			builder.AddContent(0, TrueContent);
			builder.AddContent(1, ChildContent);
			return;
		}

		builder.AddContent(2, FalseContent);
	}
}
