/*
 * Loads per-model view counts for a date range from the admin usage API and keeps them as rows,
 * and lets the user pick a model to drill into. GetData runs on initialization and again on
 * Refresh. It rebuilds data from the response and then appends those rows to elements. Refresh
 * empties elements first, so a reload does not duplicate rows. Choosing a row sends a ByModel view
 * request to the parent through CurrentViewEventCallback.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Admin.Usage;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByModels.Components
{
    [Authorize]
    public partial class ListByAllModels : ComponentBase, IRefreshView
    {
        [Inject]
        private ILanguageService Language { get; set; }

        [Inject]
        private IAdminUsageApi AdminUsageApi { get; set; }
        /// <summary>
        /// The getter reads the injected language service on every access, so the column captions
        /// always come from the current Texts.
        /// </summary>
        private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns Columns => this.Language.Texts.Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns;

        [Parameter]
        public EventCallback<ByModelsViewDetails> CurrentViewEventCallback { get; set; }
        [Parameter]
        public DateTime? FromDate { get; set; }
        [Parameter]
        public DateTime? ToDate { get; set; }

        private string searchString = "";
        private readonly List<ViewModelData> elements = new List<ViewModelData>();
        private HashSet<ViewModelData> selectedElements = new HashSet<ViewModelData>();

        /// <summary>
        /// Cleared at the start of each GetData call; elements receives the same row objects
        /// afterwards.
        /// </summary>
        private List<ViewModelData> data = new List<ViewModelData>();

        protected override async Task OnInitializedAsync()
        {
            await this.GetData();
        }


        /// <summary>
        /// FromDate and ToDate must both be set, because Value on a null DateTime? throws
        /// InvalidOperationException before any request is sent.
        /// </summary>
        private async Task GetData()
        {
            this.data.Clear();
            var req = new GetModelViewLogsByAllModelsRequest
            {
                FromDate = this.FromDate.Value,
                ToDate = this.ToDate.Value,
            };
            var response = await this.AdminUsageApi.GetModelViewLogsByAllModels(req);

            // With no entries, data stays empty and elements keeps whatever it held; after Refresh
            // that means no rows.
            if (response.ModelEntries == null)
            {
                return;
            }

            foreach (var entry in response.ModelEntries)
            {
                var row = new ViewModelData();
                row.ModelId = entry.ModelId;
                row.ModelName = entry.ModelName;
                row.NumberOfUniqueUsers = entry.UserCount;
                row.NumberOfConfigurationsViewed = entry.ModelViewLogCount;
                this.data.Add(row);
            }

            // Appends rather than replaces, which is why Refresh clears elements before calling
            // this method.
            foreach (var item in this.data)
            {
                this.elements.Add(item);
            }
        }

        public async Task Refresh()
        {
            this.elements.Clear();
            await this.GetData();
            // Requests a re-render so the reloaded rows are shown.
            StateHasChanged();
        }

        private async Task ShowUsageByModelId(ViewModelData dataItem)
        {
            var byModelId = new ByModelsViewDetails
            {
                ByModelsViews = ByModelsViews.ByModel,
                ModelId = dataItem.ModelId,
                ModelName = dataItem.ModelName,
            };

            // The parent receives ByModel as the target view together with the chosen model's id
            // and name; InvokeAsync on an unassigned EventCallback completes without doing
            // anything.
            await this.CurrentViewEventCallback.InvokeAsync(byModelId);
        }

        /// <summary>
        /// Case-insensitive substring match on ModelName under invariant culture, so a search for
        /// "cab" keeps a model named "Cabinet"; an empty or null search keeps every row.
        /// </summary>
        private bool SearchFilter(ViewModelData element)
        {
            if (string.IsNullOrEmpty(this.searchString))
            {
                return true;
            }

            return element.ModelName.Contains(this.searchString, System.StringComparison.InvariantCultureIgnoreCase);
        }

        public class ViewModelData
        {
            public int ModelId { get; set; }
            public string ModelName { get; set; }
            public int NumberOfUniqueUsers { get; set; }
            public int NumberOfConfigurationsViewed { get; set; }
        }
    }
}
