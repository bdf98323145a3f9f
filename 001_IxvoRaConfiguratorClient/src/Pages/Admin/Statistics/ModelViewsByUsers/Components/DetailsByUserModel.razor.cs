/*
 * Shows one user's view log entries for one model within a date range as a table. Each row gives
 * the time, the version id and a button that opens the entry's configuration URL in a new browser
 * tab. OnInitializedAsync and Refresh both go through GetData, which asks the usage API for the
 * entries, copies them into ViewModelData rows and appends them to elements, the list the table
 * renders. Refresh must clear elements before calling GetData, because GetData only clears its
 * staging list. The render tree is built by hand in BuildRenderTree, with the table nested in an
 * AdminTableContainer and the header, rows and pager supplied as fragments.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Admin.Usage;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers.Components;

[Authorize]
public class DetailsByUserModel : ComponentBase, IRefreshView
{
    /// <summary>
    /// SVG path markup given to MudIconButton as the Icon in each row's last column.
    /// </summary>
    private const string OpenConfigurationIcon =
        "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 4H5c-1.11 0-2 .9-2 2v12c0 1.1.89 2 2 2h4v-2H5V8h14v10h-4v2h4c1.1 0 2-.9 2-2V6c0-1.1-.89-2-2-2zm-7 6l-4 4h3v6h2v-6h3l-4-4z\"/>";

    /// <summary>
    /// Evaluated on every access instead of being cached, so it reads whatever texts Language holds
    /// at render time.
    /// </summary>
    private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns => Language.Texts.Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns;

    [Parameter] public DateTime? FromDate { get; set; }

    [Parameter] public DateTime? ToDate { get; set; }

    [Parameter] public int UserId { get; set; }

    /// <summary>
    /// Not a parameter: GetData sets it from the API response and leaves it unchanged when the
    /// response is null.
    /// </summary>
    public string UserName { get; set; } = null!;

    [Parameter] public int ModelId { get; set; }

    public string ModelName { get; set; } = null!;

    [Inject] private IJSRuntime JSRuntime { get; set; } = null!;

    [Inject] private ILanguageService Language { get; set; } = null!;

    [Inject] private IAdminUsageApi AdminUsageApi { get; set; } = null!;


    private string searchString = "";


    /// <summary>
    /// Rows bound to the table's Items. The same instance is refilled in place and never replaced.
    /// </summary>
    private readonly List<ViewModelData> elements = new();
    private HashSet<ViewModelData> selectedElements = new();

    /// <summary>
    /// Staging list that GetData clears and fills before copying its rows into elements.
    /// </summary>
    private List<ViewModelData> data = new(0);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are literals tied to each call site so the renderer can match frames
        // between renders. The gaps leave room for the numbers used inside nested fragments.
        builder.OpenComponent<AdminTableContainer>(0);
        builder.AddComponentParameter(1, "SearchText", searchString);
        // Two-way binding written by hand: the container reports typed search text, and this
        // stores it for the next render.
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
        builder.AddComponentParameter(12, "SelectedItems", selectedElements);
        builder.AddComponentParameter(13, "SelectedItemsChanged",
            EventCallback.Factory.Create<HashSet<ViewModelData>>(this, value => selectedElements = value));
        builder.AddComponentParameter(14, "HeaderContent", (RenderFragment)RenderHeader);
        // The table calls RenderRow once per item in elements, and it yields a fragment bound to
        // that item.
        builder.AddComponentParameter(27, "RowTemplate", (RenderFragment<ViewModelData>)RenderRow);
        builder.AddComponentParameter(43, "PagerContent", (RenderFragment)RenderPager);
        builder.CloseComponent();
    }

    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTh>(15);
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(content => content.AddContent(17, Columns.Time)));
        builder.CloseComponent();

        builder.OpenComponent<MudTh>(19);
        builder.AddAttribute(20, "ChildContent", (RenderFragment)(content => content.AddContent(21, Columns.Version_Id)));
        builder.CloseComponent();

        builder.OpenComponent<MudTh>(23);
        builder.AddComponentParameter(24, "Style", "text-align: center");
        builder.AddAttribute(25, "ChildContent",
            (RenderFragment)(content => content.AddContent(26, Language.Texts.Common.Generic_words.OpenConfiguration)));
        builder.CloseComponent();
    }

    private RenderFragment RenderRow(ViewModelData context) => builder =>
    {
        builder.OpenComponent<MudTd>(28);
        builder.AddAttribute(29, "ChildContent",
            (RenderFragment)(content => content.AddContent(30, Language.FormatDateTime(context.Time))));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(32);
        builder.AddAttribute(33, "ChildContent", (RenderFragment)(content => content.AddContent(34, context.VersionId)));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(36);
        builder.AddComponentParameter(37, "Style", "text-align: center");
        builder.AddAttribute(38, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudIconButton>(39);
            content.AddComponentParameter(40, "OnClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => OnOpenConfiguration(context.ConfigurationUrl)));
            content.AddComponentParameter(41, "Icon", OpenConfigurationIcon);
            content.AddComponentParameter(42, "Color", Color.Primary);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    };

    private void RenderPager(RenderTreeBuilder builder)
    {
        // The pager is left out entirely when there are no rows.
        if (elements.Count > 0)
        {
            builder.OpenComponent<AdminTablePager>(44);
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
        // FromDate and ToDate must be set before this runs; calling .Value on a null date throws
        // InvalidOperationException and aborts initialization.
        var request = new GetModelViewLogsByUserByModelRequest
            { FromDate = FromDate!.Value, ToDate = ToDate!.Value, UserId = UserId, ModelId = ModelId };
        var response = await AdminUsageApi.GetModelViewLogsByUserByModel(request);

        if (response is not null)
        {
            UserName = response.UserNameAssociatedWithEntries;
            ModelName = response.ModelName;
        }

        // The null-conditional turns the comparison into null > 0, which is false, so a null
        // response adds no rows.
        if (response?.ModelViewLogEntries.Count > 0)
            foreach (var entry in response.ModelViewLogEntries)
            {
                var model = new ViewModelData
                {
                    Time = entry.Time,
                    VersionId = entry.VersionId,
                    ConfigurationUrl = entry.ConfigurationUrl
                };
                data.Add(model);
            }

        foreach (var element in data)
        {
            // This appends rather than replaces, so any call after the first initialization must
            // clear elements first, as Refresh does.
            elements.Add(element);
        }
    }

    public async Task Refresh()
    {
        // Without this, each refresh would add the fetched entries again after the old ones.
        elements.Clear();
        await GetData();
        // Requests a re-render so the refilled rows appear, since a call from outside this
        // component's own event handlers does not re-render it on its own.
        StateHasChanged();
    }

    private async void OnOpenConfiguration(string contextConfigurationUrl)
    {
        // Calls the browser's global open function with the target _blank, which opens the URL in
        // a new tab or window.
        await JSRuntime.InvokeVoidAsync("open", contextConfigurationUrl, "_blank");
    }


    public class ViewModelData
    {
        public DateTimeOffset Time { get; set; }

        public int VersionId { get; set; }

        public string ConfigurationUrl { get; set; } = null!;
    }
}
