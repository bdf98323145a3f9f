/*
 * Component code-behind with a single string parameter, PDFSource, supplied by the parent.
 */
using Microsoft.AspNetCore.Components;

namespace IxvoRa.Configurator.Client.Shared
{
    public partial class PDFViewer
    {
        [Parameter]
        public string PDFSource { get; set; }
    }
}
