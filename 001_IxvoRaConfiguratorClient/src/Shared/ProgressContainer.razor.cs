/*
 * Parameters for a container that wraps child content. GhostWhenBlocked defaults to true, while
 * Progress, Blocked and SpacingBeforeContent default to false.
 */
using Microsoft.AspNetCore.Components;

namespace IxvoRa.Configurator.Client.Shared
{
    public partial class ProgressContainer
    {
        [Parameter] public bool Progress { get; set; }
        [Parameter] public bool Blocked { get; set; }
        [Parameter] public bool GhostWhenBlocked { get; set; } = true;
        [Parameter] public bool SpacingBeforeContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
    }
}
