/*
 * An empty component whose render tree adds nothing, so placing it outputs no markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor;

public class _Imports : ComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
	}
}
