/*
 * Admin statistics page that shows model view counts over a date range, with its render tree built
 * by hand. Quick-range buttons and two date pickers set FromDate and ToDate, and the Refresh
 * button runs Update, which reloads whichever child view is showing through the IRefreshView
 * reference captured when that child rendered. The ByModelsViews value picks which child renders.
 * Child views report drill-down through a callback into SetCurrentView, which stores the
 * selection, rebuilds the breadcrumb trail and re-renders. A breadcrumb click maps its key back to
 * a view and calls Update.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByModels.Components;
using IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers.Components;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByModels;

/// <summary>
/// The page is reachable only through the route below, is wrapped in the AdminPageBase layout, and
/// requires an authorized user.
/// </summary>
[Authorize]
[Layout(typeof(AdminPageBase))]
[Route("/admin/statistics/modelviewsbymodels")]
public class AdminUsageModelViewsByModels : ComponentBase
{
    [Inject]
    private ILanguageService Language { get; set; }
    [Inject]
    private ISnackbar Snackbar { get; set; }
    /// <summary>
    /// Set by the reference capture of whichever child the switch in BuildRenderTree rendered last.
    /// Update calls Refresh on it, so a child must have rendered before Refresh is pressed.
    /// </summary>
    protected IRefreshView CurrentRefreshView { get; set; }
    [CascadingParameter]
    private AdminPageBase AdminPage { get; set; }
    /// <summary>
    /// The default range covers the last seven days and ends today at midnight, because
    /// DateTime.Today has no time of day.
    /// </summary>
    private DateTime? FromDate = DateTime.Today.AddDays(-7);
    private DateTime? ToDate = DateTime.Today;
    /// <summary>
    /// Selects the child component rendered at the end of BuildRenderTree and the breadcrumb trail
    /// built by ReRenderBreadCrumbs.
    /// </summary>
    public ByModelsViews ByModelsViews { get; set; }
    /// <summary>
    /// Filled only by SetCurrentView from a child's callback. A later breadcrumb click back to
    /// ByModel keeps them, so ListByModel gets the same model again.
    /// </summary>
    private int CurrentModelSelected { get; set; }
    private string CurrentModelNameSelected{ get; set; }
    /// <summary>
    /// May be null. It reaches DetailsByUserModel through GetValueOrDefault, so null is passed as
    /// 0.
    /// </summary>
    private int? CurrentUserSelected { get; set; }
    private string CurrentUserNameSelected{ get; set; }
    /// <summary>
    /// Replaced as a whole by ReRenderBreadCrumbs and never edited in place. It starts empty until
    /// OnInitializedAsync runs.
    /// </summary>
    private List<BreadcrumbItem> _items = [];
    /// <summary>
    /// Sequence numbers are fixed literals so the renderer can diff frames between renders. Each
    /// one must stay unique and keep its place in the tree. The layout is title, spacer,
    /// quick-range buttons, spacer, date pickers with Refresh, breadcrumbs, and then one child
    /// view.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AdminPageTitle>(0);
        builder.AddComponentParameter(1, "Title", Language.Texts.Admin.Statistics.ModelViewsByModel.Title);
        builder.CloseComponent();
        builder.AddMarkupContent(2, "\r\n");
        builder.OpenComponent<Space>(3);
        builder.AddComponentParameter(4, "Height", "10px");
        builder.CloseComponent();
        builder.AddMarkupContent(5, "\r\n");
        builder.OpenComponent<ButtonBar>(6);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(barBuilder =>
        {
            barBuilder.OpenComponent<MudButton>(8);
            barBuilder.AddComponentParameter(9, "Color", Color.Primary);
            barBuilder.AddComponentParameter(10, "Variant", Variant.Filled);
            // LastXDays only moves the dates. The callback's re-render passes them to the current
            // child as parameters, but Update, and with it Refresh, is not called.
            barBuilder.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => LastXDays(7)));
            barBuilder.AddAttribute(12, "ChildContent", (RenderFragment)(textBuilder =>
                textBuilder.AddContent(13, Language.Texts.Admin.Statistics.ModelViews.Buttons.Last_x_days(7.ToString()))));
            barBuilder.CloseComponent();
            barBuilder.AddMarkupContent(14, "\r\n    ");
            barBuilder.OpenComponent<ButtonBarSpace>(15);
            barBuilder.CloseComponent();
            barBuilder.AddMarkupContent(16, "\r\n    ");
            barBuilder.OpenComponent<MudButton>(17);
            barBuilder.AddComponentParameter(18, "Color", Color.Primary);
            barBuilder.AddComponentParameter(19, "Variant", Variant.Filled);
            barBuilder.AddComponentParameter(20, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => LastXDays(30)));
            barBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(textBuilder =>
                textBuilder.AddContent(22, Language.Texts.Admin.Statistics.ModelViews.Buttons.Last_x_days(30.ToString()))));
            barBuilder.CloseComponent();
            barBuilder.AddMarkupContent(23, "\r\n    ");
            barBuilder.OpenComponent<ButtonBarSpace>(24);
            barBuilder.CloseComponent();
            barBuilder.AddMarkupContent(25, "\r\n    ");
            barBuilder.OpenComponent<MudButton>(26);
            barBuilder.AddComponentParameter(27, "Color", Color.Primary);
            barBuilder.AddComponentParameter(28, "Variant", Variant.Filled);
            barBuilder.AddComponentParameter(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => LastXDays(90)));
            barBuilder.AddAttribute(30, "ChildContent", (RenderFragment)(textBuilder =>
                textBuilder.AddContent(31, Language.Texts.Admin.Statistics.ModelViews.Buttons.Last_x_days(90.ToString()))));
            barBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(32, "\r\n");
        builder.OpenComponent<Space>(33);
        builder.AddComponentParameter(34, "Height", "10px");
        builder.CloseComponent();
        builder.AddMarkupContent(35, "\r\n\r\n\r\n");
        builder.OpenComponent<MudPaper>(36);
        builder.AddComponentParameter(37, "Class", "d-flex flex-row align-end py-2 px-1");
        builder.AddAttribute(38, "ChildContent", (RenderFragment)(paperBuilder =>
        {
            paperBuilder.OpenComponent<MudItem>(39);
            paperBuilder.AddComponentParameter(40, "Class", "pa-2 mx-2");
            paperBuilder.AddAttribute(41, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<MudDatePicker>(42);
                itemBuilder.AddComponentParameter(43, "Label", Language.Texts.Common.Generic_words.From);
                itemBuilder.AddComponentParameter(44, "Editable", true);
                itemBuilder.AddComponentParameter(45, "Placeholder", Language.Texts.Admin.Statistics.ModelViews.Datepicker.Placeholder.Select_date);
                itemBuilder.AddComponentParameter(46, "Date", FromDate);
                // The picker is editable, so the value written back may be null. Update checks for
                // that before refreshing.
                itemBuilder.AddComponentParameter(47, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => { FromDate = value; }));
                itemBuilder.CloseComponent();
            }));
            paperBuilder.CloseComponent();
            paperBuilder.AddMarkupContent(48, "\r\n    ");
            paperBuilder.OpenComponent<MudItem>(49);
            paperBuilder.AddComponentParameter(50, "Class", "pa-2 mx-2");
            paperBuilder.AddAttribute(51, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<MudDatePicker>(52);
                itemBuilder.AddComponentParameter(53, "Label", Language.Texts.Common.Generic_words.To);
                itemBuilder.AddComponentParameter(54, "Editable", true);
                itemBuilder.AddComponentParameter(55, "Placeholder", Language.Texts.Admin.Statistics.ModelViews.Datepicker.Placeholder.Select_date);
                itemBuilder.AddComponentParameter(56, "Date", ToDate);
                itemBuilder.AddComponentParameter(57, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => { ToDate = value; }));
                itemBuilder.CloseComponent();
            }));
            paperBuilder.CloseComponent();
            paperBuilder.AddMarkupContent(58, "\r\n    ");
            paperBuilder.OpenComponent<MudItem>(59);
            paperBuilder.AddComponentParameter(60, "Class", "pa-2 mx-2");
            paperBuilder.AddAttribute(61, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<MudButton>(62);
                itemBuilder.AddComponentParameter(63, "Color", Color.Primary);
                itemBuilder.AddComponentParameter(64, "Variant", Variant.Filled);
                // Update validates the dates before any data is reloaded.
                itemBuilder.AddComponentParameter(65, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Update));
                itemBuilder.AddAttribute(66, "ChildContent", (RenderFragment)(textBuilder =>
                    textBuilder.AddContent(67, Language.Texts.Common.Buttons.Refresh)));
                itemBuilder.CloseComponent();
            }));
            paperBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(68, "\r\n\r\n");
        builder.OpenComponent<MudBreadcrumbs>(69);
        builder.AddComponentParameter(70, "Items", _items);
        // The link's Href is a no-op script URL, so a click only fires OnClick. The
        // BreadcrumbItem's own Href holds a view name, not a URL, and BreadCrumbItemClicked uses
        // it as a key.
        builder.AddAttribute(71, "ItemTemplate", (RenderFragment<BreadcrumbItem>)(item => linkBuilder =>
        {
            linkBuilder.OpenComponent<MudLink>(72);
            linkBuilder.AddComponentParameter(73, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => BreadCrumbItemClicked(item)));
            linkBuilder.AddComponentParameter(74, "Href", "javascript:void(0)");
            linkBuilder.AddAttribute(75, "ChildContent", (RenderFragment)(textBuilder =>
            {
                textBuilder.OpenElement(76, "b");
                textBuilder.AddContent(77, item.Text);
                textBuilder.CloseElement();
            }));
            linkBuilder.CloseComponent();
        }));
        builder.AddAttribute(78, "SeparatorTemplate", (RenderFragment)(separatorBuilder =>
        {
            separatorBuilder.OpenComponent<MudIcon>(79);
            separatorBuilder.AddComponentParameter(80, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 4l-1.41 1.41L16.17 11H4v2h12.17l-5.58 5.59L12 20l8-8z\"/>");
            separatorBuilder.AddComponentParameter(81, "Size", Size.Small);
            separatorBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        // Each case captures its child as IRefreshView for Update. The two list views get the
        // drill-down callback, while DetailsByUserModel gets none and has no deeper level. A value
        // outside the three cases renders an empty paragraph and captures nothing, so
        // CurrentRefreshView keeps its previous reference.
        switch (ByModelsViews)
        {
            case ByModelsViews.Overview:
                builder.OpenComponent<ListByAllModels>(82);
                builder.AddComponentParameter(83, "CurrentViewEventCallback", EventCallback.Factory.Create<ByModelsViewDetails>(this, SetCurrentView));
                builder.AddComponentParameter(84, "FromDate", FromDate);
                builder.AddComponentParameter(85, "ToDate", ToDate);
                builder.AddComponentReferenceCapture(86, value => CurrentRefreshView = (ListByAllModels)value);
                builder.CloseComponent();
                break;
            case ByModelsViews.ByModel:
                builder.OpenComponent<ListByModel>(87);
                builder.AddComponentParameter(88, "CurrentViewEventCallback", EventCallback.Factory.Create<ByModelsViewDetails>(this, SetCurrentView));
                builder.AddComponentParameter(89, "ModelId", CurrentModelSelected);
                builder.AddComponentParameter(90, "FromDate", FromDate);
                builder.AddComponentParameter(91, "ToDate", ToDate);
                builder.AddComponentReferenceCapture(92, value => CurrentRefreshView = (ListByModel)value);
                builder.CloseComponent();
                break;
            case ByModelsViews.ByModelByUser:
                builder.OpenComponent<DetailsByUserModel>(93);
                // A null user becomes 0 here.
                builder.AddComponentParameter(94, "UserId", CurrentUserSelected.GetValueOrDefault());
                builder.AddComponentParameter(95, "ModelId", CurrentModelSelected);
                builder.AddComponentParameter(96, "FromDate", FromDate);
                builder.AddComponentParameter(97, "ToDate", ToDate);
                builder.AddComponentReferenceCapture(98, value => CurrentRefreshView = (DetailsByUserModel)value);
                builder.CloseComponent();
                break;
            default:
                builder.AddMarkupContent(99, "<p></p>");
                break;
        }
    }
    /// <summary>
    /// Builds the breadcrumb trail for the starting view before the first render. Nothing in it is
    /// awaited.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        ReRenderBreadCrumbs();
    }
    /// <summary>
    /// If either date is empty, it shows an error snackbar and returns without refreshing anything.
    /// Otherwise it awaits the child's Refresh, then rebuilds the breadcrumbs and re-renders. It is
    /// used both by the Refresh button and by breadcrumb navigation.
    /// </summary>
    private async Task Update()
    {
        if (FromDate == null || ToDate == null)
        {
            Snackbar.Add(Language.Texts.Admin.Statistics.ModelViews.Validation.Snackbar.FromToDate, Severity.Error);
            return;
        }
        await CurrentRefreshView.Refresh();
        ReRenderBreadCrumbs();
        StateHasChanged();
    }
    /// <summary>
    /// Unlike the defaults, this keeps the current time of day. For example, days = 30 called at
    /// 14:00 sets FromDate to 14:00 thirty days earlier and ToDate to now. Nothing in it is
    /// awaited.
    /// </summary>
    private async Task LastXDays(int days)
    {
        FromDate = DateTime.Now.AddDays(-days);
        ToDate = DateTime.Now;
    }
    /// <summary>
    /// Called through the callback passed to ListByAllModels and ListByModel. It copies every field
    /// of details, including a null UserId. The breadcrumbs are rebuilt before StateHasChanged so
    /// the new trail and the new child appear in the same render.
    /// </summary>
    private async Task SetCurrentView(ByModelsViewDetails details)
    {
        this.ByModelsViews = details.ByModelsViews;
        this.CurrentModelSelected = details.ModelId;
        this.CurrentModelNameSelected = details.ModelName;
        this.CurrentUserSelected = details.UserId;
        this.CurrentUserNameSelected = details.UserName;
        ReRenderBreadCrumbs();
        StateHasChanged();
    }
    /// <summary>
    /// Rebuilds the trail from the current view: Overview gives one item, ByModel gives two, and
    /// ByModelByUser gives three. Each item's Href is the name of a view, and BreadCrumbItemClicked
    /// compares against it. Any other view value leaves _items as it was.
    /// </summary>
    public void ReRenderBreadCrumbs()
    {
        if (this.ByModelsViews == ByModelsViews.Overview)
        {
            _items =
            [
                new BreadcrumbItem
                (
                    Language.Texts.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All_models,
                    ByModelsViews.Overview.ToString()
                ),
            ];
        }        
        if (this.ByModelsViews == ByModelsViews.ByModel)
        {
            _items =
            [
                new BreadcrumbItem
                (
                    Language.Texts.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All_models,
                    ByModelsViews.Overview.ToString()
                ),
                new BreadcrumbItem
                (
                    Language.Texts.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By_model + ": " + this.CurrentModelNameSelected,
                    ByModelsViews.ByModel.ToString()
                ),
            ];
        }
        if (this.ByModelsViews == ByModelsViews.ByModelByUser)
        {
            _items =
            [
                new BreadcrumbItem
                (
                    Language.Texts.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All_models, 
                    ByModelsViews.Overview.ToString()
                ),
                new BreadcrumbItem
                (
                    Language.Texts.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By_model + ":" + this.CurrentModelNameSelected,
                    ByModelsViews.ByModel.ToString()
                ),
                new BreadcrumbItem
                (
                    Language.Texts.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By_user + ": " + CurrentUserNameSelected,
                    ByModelsViews.ByModelByUser.ToString(),
                    disabled: true
                ),
            ];
        }
    }
    /// <summary>
    /// Compares the item's Href with the names of the Overview and ByModel views. A match switches
    /// the view and calls Update, and any other key does nothing. Returning to ByModel keeps the
    /// stored model selection, and Update still requires both dates to be set.
    /// </summary>
    public async void BreadCrumbItemClicked(BreadcrumbItem item)
    {
        if (item.Href == ByModelsViews.Overview.ToString())
        {
            this.ByModelsViews = ByModelsViews.Overview;
            await Update();
        }
        if (item.Href == ByModelsViews.ByModel.ToString())
        {
            this.ByModelsViews = ByModelsViews.ByModel;
            await Update();
        }
    }
}
