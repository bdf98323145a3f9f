/*
 * Code-behind for a dialog component: two flags, Blocked and Progress, plus separate render
 * fragments for the dialog body and its action area.
 */
using Microsoft.AspNetCore.Components;
using MELDERIA.Configurator.Common.Blazor.Flex;

namespace IxvoRa.Configurator.Client.Shared
{
    public partial class DialogBaseContent
    {
        [Parameter] public bool Blocked { get; set; }
        [Parameter] public bool Progress { get; set; }
        [Parameter] public RenderFragment DialogContent { get; set; }
        [Parameter] public RenderFragment DialogActions { get; set; }
    }
}
