/*
 * Lets the parent pass child content and an optional warning text into the frame's markup.
 */
using Microsoft.AspNetCore.Components;

namespace IxvoRa.Configurator.Client.Pages.Configurator
{
    public partial class FormControlFrame : ComponentBase
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string WarningText { get; set; }
    }
}
