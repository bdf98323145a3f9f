/*
 * Wraps child content in a div whose only inline style is flex-grow set to Grow, which defaults to
 * 1. For example, Grow 2 yields "flex-grow:2", taking twice the spare space of a Grow 1 sibling.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor.Flex;

public class FlexGrow : ComponentBase
{
	[Parameter]
	public RenderFragment? ChildContent { get; set; }

	[Parameter]
	public int Grow { get; set; } = 1;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "style", "flex-grow:" + Grow);
		builder.AddContent(2, ChildContent);
		builder.CloseElement();
	}
}
