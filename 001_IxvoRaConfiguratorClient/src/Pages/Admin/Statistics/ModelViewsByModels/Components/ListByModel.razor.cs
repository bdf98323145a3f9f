/*
 * Loads, for one model and a date range, how many views each user made, and lets the user drill
 * into a single user. GetData runs on initialization and again on Refresh. It sends ModelId with
 * the dates, takes the model's display name from the response when that name is not blank, and
 * appends one row per user to elements. Refresh clears elements first, so rows are not duplicated.
 * Selecting a row reports a ByModelByUser view, carrying both the user and the current model, to
 * the parent through CurrentViewEventCallback.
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
    public partial class ListByModel : ComponentBase, IRefreshView
    {
        [Inject]
        private ILanguageService Language { get; set; }
        [Inject]
        private IAdminUsageApi AdminUsageApi { get; set; }
        private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns Columns => this.Language.Texts.Admin.Statistics.ModelViewsByModel.Components.ListByModel.List.Columns;
        [Parameter]
        public EventCallback<ByModelsViewDetails> CurrentViewEventCallback { get; set; }
        [Parameter]
        public DateTime? FromDate { get; set; }
        [Parameter]
        public DateTime? ToDate { get; set; }
        [Parameter]
        public int ModelId { get; set; }
        /// <summary>
        /// Not a parameter. GetData fills it from the API response, and it is passed on when a user
        /// row is chosen; it keeps its previous value when the response name is blank.
        /// </summary>
        public string ModelName { get; set; }

        private string searchString = "";
        private readonly List<ViewModelData> elements = new List<ViewModelData>();
        private HashSet<ViewModelData> selectedElements = new HashSet<ViewModelData>();
        private List<ViewModelData> data = new List<ViewModelData>();

        protected override async Task OnInitializedAsync()
        {
            await this.GetData();
        }

        /// <summary>
        /// Combines the row's user with this component's ModelId and ModelName, so the next view
        /// receives both the model and the user.
        /// </summary>
        private async Task ShowUsageByModelByUser(ViewModelData dataItem)
        {
            var byModelsViewDetails = new ByModelsViewDetails
            {
                ByModelsViews = ByModelsViews.ByModelByUser,
                UserId = dataItem.UserId,
                UserName = dataItem.UserName,
                ModelId = this.ModelId,
                ModelName = this.ModelName
            };

            await this.CurrentViewEventCallback.InvokeAsync(byModelsViewDetails);
        }

        /// <summary>
        /// Matches UserName case-insensitively under invariant culture; an empty or null search
        /// keeps every row.
        /// </summary>
        private bool SearchFilter(ViewModelData element)
        {
            if (string.IsNullOrEmpty(this.searchString))
            {
                return true;
            }

            return element.UserName.Contains(this.searchString, System.StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// FromDate and ToDate must both be set, because Value on a null DateTime? throws
        /// InvalidOperationException before the request is built.
        /// </summary>
        private async Task GetData()
        {
            this.data.Clear();
            var req = new GetModelViewLogsByModelRequest
            {
                FromDate = this.FromDate.Value,
                ToDate = this.ToDate.Value,
                ModelId = this.ModelId,
            };
            var response = await this.AdminUsageApi.GetModelViewLogsByModel(req);
            // Blank or whitespace names are ignored, so an earlier name is not overwritten with an
            // empty one.
            if (!string.IsNullOrWhiteSpace(response.ModelName))
            {
                this.ModelName = response.ModelName;
            }
            // A null or empty UserEntries list adds no rows; data was already cleared, so elements
            // ends up empty after Refresh.
            if (response.UserEntries != null && response.UserEntries.Count > 0)
            {
                foreach (var entry in response.UserEntries)
                {
                    var row = new ViewModelData();
                    row.UserId = entry.UserId;
                    row.UserName = entry.UserName;
                    // The user's view log count becomes NumberOfConfigurations; for example, an
                    // entry with ModelViewLogCount 4 gives a row showing 4.
                    row.NumberOfConfigurations = entry.ModelViewLogCount;
                    this.data.Add(row);
                }
            }

            foreach (var item in this.data)
            {
                this.elements.Add(item);
            }
        }

        /// <summary>
        /// Clears elements before reloading because GetData only appends to it, then requests a
        /// re-render so the new rows appear.
        /// </summary>
        public async Task Refresh()
        {
            this.elements.Clear();
            await this.GetData();
            StateHasChanged();
        }
        /// <summary>
        /// Private row type, so these rows are built and read only inside this component.
        /// </summary>
        private class ViewModelData
        {
            public int UserId { get; set; }
            public int NumberOfConfigurations { get; set; }
            public string UserName { get; set; }
        }
    }
}
