/*
 * Requires an authorized user at the root route, renders nothing through the empty layout, and
 * redirects to the configurator page as soon as it initializes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Layouts;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Pages
{
    [Authorize]
    [Layout(typeof(EmptyLayout))]
    [Route("/")]
    public partial class Index : ComponentBase
    {
        [Inject] private NavigationManager NavigationManager { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The relative path resolves against the app's base URI.
            NavigationManager.NavigateTo("configurator");
        }
    }
}
