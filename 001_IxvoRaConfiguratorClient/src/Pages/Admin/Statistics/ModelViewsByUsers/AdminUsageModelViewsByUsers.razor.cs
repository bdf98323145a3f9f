/*
 * Drives an admin statistics page that drills down from all users to one user, then to one model
 * of that user, across three ByUserViews levels. A child view reports a selection through
 * SetCurrentView, which stores the level, user and model, then rebuilds the breadcrumb trail.
 * Clicking a shallower crumb sets the level and calls Update. Update checks the date range,
 * refreshes the current view and rebuilds the crumbs.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers.Components;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers;

public partial class AdminUsageModelViewsByUsers : ComponentBase
{
    [Inject] private ILanguageService Language { get; set; }
    [Inject] private ISnackbar Snackbar { get; set; }
    
    private ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers LanguageModelViewsByUsers => Language.Texts.Admin.Statistics.ModelViewsByUsers;
    
    [CascadingParameter] private AdminPageBase AdminPage { get; set; }

    /// <summary>
    /// Must be assigned before Update runs, since Update calls Refresh on it without a null check.
    /// </summary>
    protected IRefreshView CurrentRefreshView;
    
    /// <summary>
    /// Current drill-down level, which selects the breadcrumb trail that ReRenderBreadCrumbs
    /// builds; it starts at the all-users level.
    /// </summary>
    public ByUserViews ByUserViews { get; set; } = ByUserViews.Overview;
    private int CurrentUserSelected { get; set; }
    private string CurrentUserNameSelected { get; set; }
    private int? CurrentModelSelected { get; set; }
    private string CurrentModelNameSelected { get; set; }
    
    /// <summary>
    /// The default range runs from midnight seven days ago to midnight today.
    /// </summary>
    private DateTime? FromDate = DateTime.Today.AddDays(-7);
    private DateTime? ToDate = DateTime.Today;
    private List<BreadcrumbItem> _items = new List<BreadcrumbItem>();


    protected override async Task OnInitializedAsync()
    {
        ReRenderBreadCrumbs();
    }

    private async Task Update()
    {
        // If either date is missing, Update stops here with an error snackbar and leaves the view
        // and crumbs unchanged.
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
    /// Only moves the range: for example, days 30 gives now minus 30 days up to now. Nothing
    /// refreshes until Update runs.
    /// </summary>
    private async Task LastXDays(int days)
    {
        FromDate = DateTime.Now.AddDays(-days);
        ToDate = DateTime.Now;
    }

    /// <summary>
    /// Takes a child's selection. ModelId may be null at the user level, and the breadcrumbs show
    /// the stored names.
    /// </summary>
    private async Task SetCurrentView(ByUserViewDetails details)
    {
        ByUserViews = details.ByUserViews;
        
        CurrentUserSelected = details.UserId;
        CurrentUserNameSelected = details.UserName;
        
        CurrentModelSelected = details.ModelId;
        CurrentModelNameSelected = details.ModelName;

        ReRenderBreadCrumbs();
        StateHasChanged();
    }

    public void ReRenderBreadCrumbs()
    {
        // Each level repeats the crumbs of the shallower levels and adds its own, so ByUser gives
        // two items and ByUserByModel gives three. Each href holds an enum name so that
        // BreadCrumbItemClicked can match it.
        if (ByUserViews is ByUserViews.Overview)
        {
            _items = new List<BreadcrumbItem>
            {
                new BreadcrumbItem(Language.Texts.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All_users,href: ByUserViews.Overview.ToString())
            };
        }
        
        if (ByUserViews == ByUserViews.ByUser)
        {
            _items = new List<BreadcrumbItem>
            {
                new BreadcrumbItem(Language.Texts.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All_users,href: ByUserViews.Overview.ToString()),
                new BreadcrumbItem(Language.Texts.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By_user + ": " + CurrentUserNameSelected,href: ByUserViews.ByUser.ToString())
            };
        }
        
        if (ByUserViews == ByUserViews.ByUserByModel)
        {
            // The model crumb is disabled and has no matching branch in BreadCrumbItemClicked.
            _items = new List<BreadcrumbItem>
            {
                new BreadcrumbItem(Language.Texts.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All_users,href: ByUserViews.Overview.ToString()),
                new BreadcrumbItem(Language.Texts.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By_user + ": " + CurrentUserNameSelected,href: ByUserViews.ByUser.ToString()),
                new BreadcrumbItem(Language.Texts.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By_model + ": " + CurrentModelNameSelected, href: ByUserViews.ByUserByModel.ToString(), disabled: true)

            };
        }
    }

    public async void BreadCrumbItemClicked(BreadcrumbItem item)
    {
        // Matches on the enum name held in Href. A match resets the level and refreshes through
        // Update.
        if (item.Href == ByUserViews.Overview.ToString())
        {
            ByUserViews = ByUserViews.Overview;
            await Update();
        }
        
        if (item.Href == ByUserViews.ByUser.ToString())
        {
            ByUserViews = ByUserViews.ByUser;
            await Update();
        }
    }
}
