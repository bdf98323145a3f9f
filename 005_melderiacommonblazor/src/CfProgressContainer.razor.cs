/*
 * Declares the parameters of a container component that wraps child content, taking caller style
 * and class, progress and blocked flags, ghosting and spacing options.
 */
using Microsoft.AspNetCore.Components;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfProgressContainer : ComponentBase
{
	[Parameter] public string Style { get; set; }

	[Parameter] public string Class { get; set; }

	[Parameter] public bool Progress { get; set; }

	[Parameter] public bool Blocked { get; set; }

	/// <summary>
	/// Defaults to true, so a blocked container ghosts unless the caller passes false.
	/// </summary>
	[Parameter] public bool GhostWhenBlocked { get; set; } = true;

	[Parameter] public bool SpacingBeforeContent { get; set; }

	[Parameter] public RenderFragment ChildContent { get; set; }
}
