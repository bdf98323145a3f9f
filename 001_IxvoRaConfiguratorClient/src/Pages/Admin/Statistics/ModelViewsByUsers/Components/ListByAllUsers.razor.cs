/*
 * Lists every user with model views in a date range, showing the id, the username, the count of
 * distinct models viewed and the total configurations viewed. The table is filtered by the
 * container's search text. GetData fetches per-user totals from the usage API, maps each into a
 * ViewModelData row and appends it to elements, which the table renders; Refresh clears elements
 * first, then refetches and re-renders. Clicking a user's model count raises
 * CurrentViewEventCallback with that user, so the parent can switch to the per-user view. The
 * render tree is built by hand, with the header, rows and pager passed to MudTable as fragments.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.Usage;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers.Components;

[Authorize]
public class ListByAllUsers : ComponentBase, IRefreshView
{
    private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns => Language.Texts.Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns;

    /// <summary>
    /// Receives a ByUserViewDetails when a row's model count is clicked. If the callback is unset,
    /// the click does nothing.
    /// </summary>
    [Parameter] public EventCallback<ByUserViewDetails> CurrentViewEventCallback { get; set; }

    [Parameter] public DateTime? FromDate { get; set; }

    [Parameter] public DateTime? ToDate { get; set; }

    [Inject] private ILanguageService Language { get; set; } = null!;

    [Inject] private IAdminUsageApi AdminUsageApi { get; set; } = null!;


    /// <summary>
    /// The container's SearchTextChanged callback writes this, and SearchFilter reads it on each
    /// render.
    /// </summary>
    private string searchString = "";


    /// <summary>
    /// Items source for the table. GetData refills it in place and never replaces it.
    /// </summary>
    private readonly List<ViewModelData> elements = new();
    private HashSet<ViewModelData> selectedElements = new();

    private List<ViewModelData> data = new(0);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AdminTableContainer>(0);
        builder.AddComponentParameter(1, "SearchText", searchString);
        builder.AddComponentParameter(2, "SearchTextChanged",
            EventCallback.Factory.Create<string>(this, value => searchString = value));
        builder.AddAttribute(3, "ChildContent", (RenderFragment)RenderTable);
        builder.CloseComponent();
    }

    private void RenderTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<ViewModelData>>(4);
        builder.AddComponentParameter(5, "Items", elements);
        builder.AddComponentParameter(6, "Hover", true);
        builder.AddComponentParameter(7, "SortLabel", "Sort By");
        builder.AddComponentParameter(8, "Dense", false);
        builder.AddComponentParameter(9, "Striped", false);
        builder.AddComponentParameter(10, "Elevation", 0);
        builder.AddComponentParameter(11, "Bordered", false);
        // The table calls SearchFilter for each item and hides rows whose UserName does not
        // contain the search text.
        builder.AddComponentParameter(12, "Filter", new Func<ViewModelData, bool>(SearchFilter));
        builder.AddComponentParameter(13, "SelectedItems", selectedElements);
        builder.AddComponentParameter(14, "SelectedItemsChanged",
            EventCallback.Factory.Create<HashSet<ViewModelData>>(this, value => selectedElements = value));
        builder.AddComponentParameter(15, "HeaderContent", (RenderFragment)RenderHeader);
        // Sequence numbers jump here to stay clear of the ones used inside the header fragment.
        builder.AddComponentParameter(35, "RowTemplate", (RenderFragment<ViewModelData>)RenderRow);
        builder.AddComponentParameter(53, "PagerContent", (RenderFragment)RenderPager);
        builder.CloseComponent();
    }

    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTh>(16);
        builder.AddAttribute(17, "ChildContent",
            (RenderFragment)(content => content.AddContent(18, Language.Texts.Common.Generic_words.Id)));
        builder.CloseComponent();

        builder.OpenComponent<MudTh>(20);
        builder.AddAttribute(21, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudTableSortLabel<ViewModelData>>(22);
            // Only the username column is sortable. It starts ascending and uses the UserName
            // string as the sort key.
            content.AddComponentParameter(23, "InitialDirection", SortDirection.Ascending);
            content.AddComponentParameter(24, "SortBy", new Func<ViewModelData, object>(x => x.UserName));
            content.AddComponentParameter(25, "ChildContent",
                (RenderFragment)(label => label.AddContent(26, Language.Texts.Common.Generic_words.Username)));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTh>(28);
        builder.AddAttribute(29, "ChildContent", (RenderFragment)(content => content.AddContent(30, Columns.Unique_models_viewed)));
        builder.CloseComponent();

        builder.OpenComponent<MudTh>(32);
        builder.AddAttribute(33, "ChildContent",
            (RenderFragment)(content => content.AddContent(34, Columns.Total_number_of_configurations_viewed)));
        builder.CloseComponent();
    }

    private RenderFragment RenderRow(ViewModelData context) => builder =>
    {
        builder.OpenComponent<MudTd>(36);
        builder.AddAttribute(37, "ChildContent", (RenderFragment)(content => content.AddContent(38, context.UserId)));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(40);
        builder.AddAttribute(41, "ChildContent", (RenderFragment)(content => content.AddContent(42, context.UserName)));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(44);
        builder.AddAttribute(45, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<ActionLink>(46);
            // The model count is rendered as a link, and clicking it hands this row to
            // ShowUsageByUserId.
            content.AddComponentParameter(47, "OnClick", EventCallback.Factory.Create(this, () => ShowUsageByUserId(context)));
            content.AddComponentParameter(48, "Text", context.UniqueModelsViewed.ToString());
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(50);
        builder.AddAttribute(51, "ChildContent",
            (RenderFragment)(content => content.AddContent(52, context.NumberOfConfigurationsViewed)));
        builder.CloseComponent();
    };

    private void RenderPager(RenderTreeBuilder builder)
    {
        // No pager is rendered while the table is empty.
        if (elements.Count > 0)
        {
            builder.OpenComponent<AdminTablePager>(54);
            builder.CloseComponent();
        }
    }

    protected override async Task OnInitializedAsync()
    {
        await GetData();
    }

    private async Task GetData()
    {
        data.Clear();

        // Both dates must be set, because casting a null DateTime? or reading .Value on it throws
        // InvalidOperationException. The cast converts the DateTime to a DateTimeOffset.
        var request = new GetModelViewLogsByAllUsersRequest { FromDate = (DateTimeOffset)FromDate!, ToDate = ToDate!.Value };
        var response = await AdminUsageApi.GetModelViewLogsByAllUsers(request);

        // With no entries, GetData returns before touching elements, so the table keeps whatever
        // rows it held; after Refresh, that is none.
        if (response.UserEntries is null) return;
        foreach (var entry in response.UserEntries)
        {
            var user = new ViewModelData();
            user.UserId = entry.UserId;
            user.UserName = entry.UserName;
            // ModelCount fills the unique-models column and ModelViewLogCount fills the
            // total-configurations column.
            user.UniqueModelsViewed = entry.ModelCount;
            user.NumberOfConfigurationsViewed = entry.ModelViewLogCount;

            data.Add(user);
        }

        foreach (var element in data)
        {
            elements.Add(element);
        }
    }

    public async Task Refresh()
    {
        // GetData only appends, so clearing here stops a refresh from duplicating every row.
        elements.Clear();
        await GetData();
        // Requests a re-render, since a call from outside this component's own event handlers does
        // not trigger one.
        StateHasChanged();
    }

    private async Task ShowUsageByUserId(ViewModelData dataItem)
    {
        // ByUserViews.ByUser tells the parent which view to show, and the user id and name come
        // from the clicked row.
        var byUserViewDetails = new ByUserViewDetails
            { ByUserViews = ByUserViews.ByUser, UserId = dataItem.UserId, UserName = dataItem.UserName };
        await CurrentViewEventCallback.InvokeAsync(byUserViewDetails);
    }

    private bool SearchFilter(ViewModelData element)
    {
        // A null or empty search shows every row.
        if (string.IsNullOrEmpty(searchString))
            return true;

        // Case-insensitive substring match under the invariant culture, so a search for "ann"
        // keeps a user named "JoAnne".
        return element.UserName.Contains(searchString, StringComparison.InvariantCultureIgnoreCase);
    }

    /// <summary>
    /// Private to this component. Each instance is one table row and also a key in
    /// selectedElements, where it is compared by reference.
    /// </summary>
    private class ViewModelData
    {
        public int UserId { get; set; }

        public string UserName { get; set; } = null!;

        public int UniqueModelsViewed { get; set; }

        public int NumberOfConfigurationsViewed { get; set; }
    }
}
