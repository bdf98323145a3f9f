/*
 * Admin page that lists the errors recorded for a model version, optionally narrowed to one
 * configuration, and shows the report of the error the user selects. After the first load, a timer
 * reloads the list from the server every four seconds. Each reload rebuilds the rows and keeps the
 * selection by matching error Ids. Choosing a row starts a separate request for that error's
 * report. A flag stops reloads from overlapping, and disposing the component stops the timer.
 */
using System;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Services;
using MudBlazor;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using IxvoRa.Configurator.Server.Api;
using Microsoft.AspNetCore.Components.Routing;
using MELDERIA.Configurator.DataFormats;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using static IxvoRa.Configurator.Server.Api.Admin.Models.GetModelVersionErrorsResponse;

namespace IxvoRa.Configurator.Client.Pages.Admin.Models
{
    [Authorize]
    [Layout(typeof(AdminPageBase))]
    [Route("/admin/models/errors/{VersionId:int}")]
    [Route("/admin/models/errors/{VersionId:int}/{ConfigurationId:int}")]
    public partial class AdminModelVersionErrors : ComponentBase, IDisposable
    {
        [Inject] private ILanguageService Language { get; set; } = null!;
        [Inject] private IWebImageResourceApi WebImageResourceApi { get; set; } = null!;
        [Inject] private IDialogService DialogService { get; set; } = null!;
        [Inject] private IAdminModelsApi ModelsApi { get; set; } = null!;
        [Inject] private NavigationManager NavigationManager {get; set;}

        [CascadingParameter] private AdminPageBase AdminPage { get; set; } = null!;
        [Parameter] public int VersionId { get; set; }
        [Parameter] public int? ConfigurationId { get; set; }

        /// <summary>
        /// Rebuilt from scratch on each reload with new Element instances, so a selection can only
        /// be carried over by comparing Ids.
        /// </summary>
        private readonly List<Element> elements = new();
        private string errorReport = "";

        public class Element
        {
            public int Id { get; set; }
            public string Operation { get; set; } = "";
            public DateTimeOffset Time { get; set; }
        }

        private Timer refreshTimer;


        private Element? selectedElement = null;
        /// <summary>
        /// The setter compares references. A change starts the report fetch without awaiting it,
        /// and setting null just clears the shown report.
        /// </summary>
        private Element? SelectedElement
        {
            get => selectedElement;
            set
            {
                if (selectedElement != value)
                {
                    selectedElement = value;
                    _ = RefreshErrorDetails(selectedElement?.Id);
                }
            }
        }

         private async Task RefreshErrorDetails(int? errorId)
        {
            // Clearing and re-rendering first keeps the previous error's report from staying on
            // screen while the new one loads.
            errorReport = "";
            StateHasChanged();

            if (errorId != null)
            {
                await AdminPage.InitializePageTask(async () =>
                {
                    GetModelVersionErrorResponse childResponse = await ModelsApi.GetModelError(errorId.Value);
                    errorReport = childResponse.AdminErrorReport;
                    return;
                }); 
                
            }
        }

        /// <summary>
        /// Selected rows get a grey background, and text selection is disabled on every cell.
        /// </summary>
        private string GetCellStyle(bool selected) => (selected ? "background-color:#E0E0E0;" : "") + "user-select: none;";

        protected override async Task OnInitializedAsync()
        {
            await AdminPage.InitializePageTask(async () => {
                await RefreshElementsFromServer(false);
            });
            // The first tick comes 4000 ms after the initial load, then one every 4000 ms, each
            // running through the background wrapper.
            refreshTimer = new Timer(async (stateInfo) =>
            {
                await RefreshElementsFromServer(true);
            }, null, 4000, 4000);            
        }

        public void Dispose()
        {
            // The null check and reset let Dispose run more than once without error.
            if (refreshTimer != null) {
                refreshTimer.Dispose();
                refreshTimer = null;
            }
        }

/// <summary>
/// The initial load uses the loading/saving wrapper, while timer ticks use the background wrapper.
/// </summary>
private async Task RefreshElementsFromServer(bool isBackgroundRefresh)
        {
            if (isBackgroundRefresh){
                await AdminPage.BackgroundTask(async () =>
                {
                    await RefreshElementsFromServerNoLock();
                });
           }
           else {
                await AdminPage.LoadingOrSavingTask(async () =>
                {
                    await RefreshElementsFromServerNoLock();
                });
           }
        }

        /// <summary>
        /// Set while a reload awaits the server. A reload that starts meanwhile returns at once
        /// instead of queuing.
        /// </summary>
        bool refreshing = false;

        private async Task RefreshElementsFromServerNoLock()
        {
            if (refreshing) {
                return;
            }
            refreshing = true;

            try {

                // The field is cleared directly rather than through SelectedElement, so no report
                // is refetched. For example, if Id 7 was selected and the server returns Ids 5 and
                // 7, the new element with Id 7 is selected again.
                Element? prevSelectedElement = selectedElement;
                selectedElement = null;

                GetModelVersionErrorsResponse childResponse = await ModelsApi.GetModelErrors(VersionId, ConfigurationId);
                elements.Clear();
                foreach (GetModelVersionErrorsResponse.Error error in childResponse.Errors)
                {
                    Element element = new()
                    {
                        Id = error.Id,
                        Operation = error.Operation,
                        Time = error.Time
                    };
                    if (prevSelectedElement != null && prevSelectedElement.Id == element.Id)
                        this.selectedElement = element;
                    elements.Add(element);
                }

            }
            finally 
            {
                // Reset in finally so that a failed request does not block later ticks. The
                // re-render shows the rebuilt list.
                refreshing = false;
                StateHasChanged();
            }
        }



    }
}
