/*
 * Shows an admin list of the configurations stored for one model version, identified by the
 * route's VersionId. On first render it loads the list through the admin page's initialization
 * wrapper, turning each server configuration into a local Element row. Reloading keeps earlier row
 * selections by matching Ids, the search box filters rows by exact Id, and opening a row builds a
 * configurator URL from the model Id returned by the last load.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Client.Pages.Admin.Models
{
    [Authorize]
    [Layout(typeof(AdminPageBase))]
    [Route("/admin/models/versions/{VersionId:int}")]
    public partial class AdminModelVersionConfigurations
    {
        [Inject] private NavigationManager NavigationManager { get; set; } = null!;
        [Inject] private ILanguageService Language { get; set; } = null!;
        [Inject] private IAdminModelsApi ModelsApi { get; set; } = null!;
        [Inject] private IDialogService DialogService { get; set; } = null!;

        [CascadingParameter] private AdminPageBase AdminPage { get; set; } = null!;
        [Parameter] public int VersionId { get; set; }

        private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;
        private ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList LanguageConfigurationList => Language.Texts.Admin.Models.Versions.Configurations.List;

        /// <summary>
        /// Set only when the list is loaded from the server, so it stays 0 until the first response
        /// arrives and ShowConfigurator would build its URL with 0 before then.
        /// </summary>
        private int modelId;

        string searchString = "";

        private readonly List<Element> elements = new();
        private HashSet<Element> selectedElements = new(0);

        public class Element
        {
            public int Id { get; set; }
            public DateTimeOffset CreatedTime { get; set; }
            public DateTimeOffset LastUseTime { get; set; }
            public bool IsProcessing { get; set; }
            public bool IsSuccess { get; set; }
            public string? ErrorMessage { get; set; }
        }

        protected override async Task OnInitializedAsync()
        {
            await AdminPage.InitializePageTask(async () => {
                await RefreshElementsFromServer();
            });
        }

        private async Task RefreshElementsFromServer()
        {
            GetModelVersionConfigurationsResponse childResponse = await ModelsApi.GetModelVersionConfigurations(VersionId);
            modelId = childResponse.ModelId;

            // Ids are captured before clearing because every refresh creates new Element
            // instances, so old selected objects cannot be reused; for example, if Ids 3 and 7
            // were selected and the server now returns 3 and 5, only the new row 3 is reselected.
            HashSet<int> prevSelectedIds = selectedElements.Select(e => e.Id).ToHashSet();

            elements.Clear();
            selectedElements.Clear();
            foreach (GetModelVersionConfigurationsResponse.Configuration configuration in childResponse.Configurations)
            {
                Element element = new()
                {
                    Id = configuration.Id,
                    CreatedTime = configuration.CreatedTime,
                    LastUseTime = configuration.LastUseTime,
                    IsProcessing = configuration.IsProcessing,
                    IsSuccess = configuration.IsSuccess,
                    ErrorMessage = configuration.ErrorMessage,
                };
                elements.Add(element);
                if (prevSelectedIds.Contains(element.Id))
                    selectedElements.Add(element);
            }
        }

        /// <summary>
        /// Matches the whole Id text only, so the search "12" shows Id 12 but not 112 or 120; an
        /// empty search shows every row.
        /// </summary>
        private bool ElementsFilter(Element element)
        {
            if (string.IsNullOrEmpty(searchString))
                return true;
            if (element.Id.ToString() == searchString)
                return true;
            return false;
        }

        private void ShowConfigurator(int configurationId)
        {
            // Passing false for forceLoad keeps the navigation inside the running client app
            // instead of reloading the page.
            string url = $"/configurator/{modelId}/{VersionId}/{configurationId}?ignore_not_operating=true";
            NavigationManager.NavigateTo(url, false);
        }
    }
}
