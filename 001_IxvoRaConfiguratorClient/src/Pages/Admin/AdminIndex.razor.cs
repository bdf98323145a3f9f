/*
 * Sends authorized users who open the admin root route straight to the admin models page when the
 * component initializes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;

namespace IxvoRa.Configurator.Client.Pages.Admin
{
    [Layout(typeof(AdminPageBase))]
    [Route("/admin")]
    [Authorize]
    public class AdminIndex : ComponentBase
    {
        [Inject] private NavigationManager NavigationManager { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The relative path resolves against the app's base URI.
            NavigationManager.NavigateTo("admin/models");
        }
    }
}
