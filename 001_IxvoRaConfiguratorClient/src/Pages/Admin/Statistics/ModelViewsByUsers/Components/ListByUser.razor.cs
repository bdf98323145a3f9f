/*
 * Fetches one user's model view log entries for a date range and holds them as rows per model,
 * with a case-insensitive model-name search. GetData runs on initialization and on each
 * parent-triggered Refresh. It builds the request from the FromDate, ToDate and UserId parameters,
 * maps each returned entry to a private row type, and appends the rows to elements.
 * ShowUsageByUserByModel hands a chosen row to the parent through CurrentViewEventCallback.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.Usage;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers.Components;

[Authorize]
public partial class ListByUser : ComponentBase, IRefreshView {
    #region Properties

    [Inject] private ILanguageService Language { get; set; } = default!;
    [Inject] private IAdminUsageApi AdminUsageApi { get; set; } = default!;

    private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns => Language.Texts.Admin.Statistics.ModelViewsByUsers.Components.ListByUser.List.Columns;

    private string searchString = "";

    /// <summary>
    /// Rows accumulate across loads, so Refresh must clear this list before GetData appends again,
    /// or every row would appear twice.
    /// </summary>
    private readonly List<ViewModelData> elements = new();

    private HashSet<ViewModelData> selectedElements = new(0);

    /// <summary>
    /// Cleared at the start of each GetData, so it holds only the latest response.
    /// </summary>
    private List<ViewModelData> data = new List<ViewModelData>(0);

    [Parameter]
    public EventCallback<ByUserViewDetails> CurrentViewEventCallback { get; set; }

    [Parameter]
    public DateTime? FromDate { get; set; }

    [Parameter]
    public DateTime? ToDate { get; set; }

    [Parameter]
    public int UserId { get; set; }

    /// <summary>
    /// Not a parameter: it is overwritten only when the response carries a non-blank name, and
    /// otherwise keeps its previous value.
    /// </summary>
    public string UserName { get; set; } = null!;
    #endregion

    #region Methods

    protected override async Task OnInitializedAsync() => await GetData();

    private async Task ShowUsageByUserByModel(ViewModelData dataItem)
        => await CurrentViewEventCallback.InvokeAsync(new ByUserViewDetails
        {
            ByUserViews = ByUserViews.ByUserByModel,
            UserId = UserId,
            UserName = UserName,
            ModelId = dataItem.ModelId,
            ModelName = dataItem.ModelName
        });

    /// <summary>
    /// A null or empty search matches every row; otherwise it is a substring test, e.g. "cab"
    /// matches "Cabinet".
    /// </summary>
    private bool SearchFilter(ViewModelData element) => string.IsNullOrEmpty(searchString) || element.ModelName.Contains(searchString, StringComparison.InvariantCultureIgnoreCase);

    private async Task GetData() {
        data.Clear();
        // Both dates must be set before this runs, since .Value on a null date throws
        // InvalidOperationException.
        var request = new GetModelViewLogsByUserRequest {
            FromDate = FromDate!.Value,
            ToDate = ToDate!.Value,
            UserId = UserId
        };
        var response = await AdminUsageApi.GetModelViewLogsByUser(request);
        if (!string.IsNullOrWhiteSpace(response.UserNameAssociatedWithEntries)) {
            UserName = response.UserNameAssociatedWithEntries;
        }
        // A null or empty entry list leaves data empty, so nothing new is added to elements.
        if (response.ModelViewLogEntries is not null && response.ModelViewLogEntries.Count > 0)
        {
            foreach (var header in response.ModelViewLogEntries)
            {
                var item = new ViewModelData();
                item.UserId = header.UserId;
                item.ModelId = header.ModelId;
                item.ModelName = header.ModelAsText;
                item.NumberOfConfigurations = header.ConfigurationCount;
                data.Add(item);
            }
        }
        foreach (var d in data) {
            elements.Add(d);
        }
    }
    #endregion

    #region Parent calls refresh

    public async Task Refresh() {
        elements.Clear();
        await GetData();
        // Refresh is called by the parent rather than by this component's own event handling, so
        // the re-render is requested explicitly.
        StateHasChanged();
    }
    #endregion
    private class ViewModelData {

        public int UserId { get; set; }

        public string ModelName { get; set; } = null!;

        public int ModelId { get; set; }

        public int NumberOfConfigurations { get; set; }

        public string UserName { get; set; } = null!;
    }
}
