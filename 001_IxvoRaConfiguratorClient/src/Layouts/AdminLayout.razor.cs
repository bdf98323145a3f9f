/*
 * Builds the administration shell in code rather than markup: an app bar, a navigation drawer and
 * a main area that shows the routed page body. The top-bar logo and title come from a layout
 * object fetched through the configurator API during initialization and again whenever
 * RefreshTopBar is called, so the bar renders without them until a fetch completes. Admin-only
 * parts of the bar and drawer depend on the authentication service's admin flag, while the main
 * area is gated separately by role through an authorization view. The drawer's open state lives in
 * one field that the drawer itself, ToggleDrawer and CloseDrawer all update, and the layout
 * cascades itself so pages can call those methods.
 */
#pragma warning disable 1591

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Configurator;

namespace IxvoRa.Configurator.Client.Layouts;

public class AdminLayout : LayoutComponentBase, IDisposable
{
    private bool loggedIn = false;
    /// <summary>
    /// Starts true, so the drawer is open on first render; it is the single value the drawer's Open
    /// parameter reads, and every path that changes it triggers a re-render.
    /// </summary>
    private bool drawerOpen = true;

    #region Injections
    [Inject]
    private IServiceProvider ServiceProvider { get; set; } = default!;
    [Inject]
    private IWebImageResourceApi WebImageResourceApi { get; set; } = default!;
    [Inject]
    private IConfiguratorApi ConfiguratorApi { get; set; } = default!;
    [Inject]
    private IJSRuntime jsRuntime { get; set; } = default!;
    [Inject]
    private ILanguageService Language { get; set; } = default!;
    [Inject]
    private IAuthenticationService AuthenticationService { get; set; } = default!;
    [Inject]
    private NavigationManager NavigationManager { get; set; } = default!;
    #endregion

    #region GuiIds
    private const string GuiIdNavigation = "configurator-navigation";
    private const string GuiIdContent = "configurator-content";

    private const string GuiIdSites = "nav-sites";
    private const string GuiIdModels = "nav-models";
    private const string GuiIdUsers = "nav-users";
    private const string GuiIdGroups = "nav-groups";
    private const string GuiIdFileTypes = "nav-file-types";
    private const string GuiIdFileGroups = "nav-file-groups";
    private const string GuiIdPolicies = "nav-access-policies";
    private const string GuiIdFilterTags = "nav-filter-tags";
    private const string GuiIdStats = "nav-statistics";
    private const string GuiIdUsage = "nav-stat-usage";
    private const string GuiIdViews = "nav-stat-model-views";
    private const string GuiIdRfq = "nav-rfq";
    private const string GuiIdErrors = "nav-errors";
    private const string GuiIdAppRegistrations = "nav-app-regs";
    private const string GuiIdEmbedding = "nav-embedding";
    #endregion

    #region Language Models
    /// <summary>
    /// These getters read Language.Texts on every access, so after ChangeLanguage the next render
    /// picks up the new texts without caching anything here.
    /// </summary>
    private ILanguageTexts.IAdmin Admin => Language.Texts.Admin;
    private ILanguageTexts.IAdmin.ISideMenu SideMenu => Language.Texts.Admin.SideMenu;

    #endregion

    private string RelativeUrl => NavigationManager.Uri[NavigationManager.BaseUri.Length..];

    /// <summary>
    /// Stays null until GetTopbarLayout returns; while null the app bar leaves out the logo and
    /// title and shows only its buttons.
    /// </summary>
    private TopbarLayout? topbarLayout;

    /// <summary>
    /// Falls back to the bundled logo when either the layout or its ImageKey is null; otherwise the
    /// key is turned into a URL by the image resource API, so a layout with a title but no image
    /// still shows the default logo.
    /// </summary>
    private string TopBarLogoUrl
    {
        get
        {
            if (topbarLayout?.ImageKey is null)
                return "icons/configurator-logo.svg";
            return WebImageResourceApi.GetImageUrl(topbarLayout.ImageKey);
        }
    }

    /// <summary>
    /// Builds the whole tree by hand with RenderTreeBuilder; the sequence numbers are fixed
    /// constants within each fragment, and Blazor's diffing relies on them staying stable between
    /// renders, so keep them unchanged when editing.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Emits one navigation link with the given target and text; when guiId is null no
        // UserAttributes are set, which is why most entries below pass null and get no identifier
        // from CypressUtils.AddId.
        void NavLink(RenderTreeBuilder menu, string href, string text, string? guiId)
        {
            menu.OpenComponent<MudNavLink>(0);
            if (guiId is not null)
                menu.AddComponentParameter(1, "UserAttributes", CypressUtils.AddId(guiId));
            menu.AddComponentParameter(2, "Href", href);
            menu.AddAttribute(3, "ChildContent", (RenderFragment)(link => link.AddContent(0, text)));
            menu.CloseComponent();
        }

        void MenuItem(RenderTreeBuilder menu, string? icon, EventCallback<MouseEventArgs> onClick, string text)
        {
            menu.OpenComponent<MudMenuItem>(0);
            if (icon is not null || onClick.HasDelegate)
                menu.AddComponentParameter(1, "Icon", icon);
            menu.AddComponentParameter(2, "OnClick", onClick);
            menu.AddAttribute(3, "ChildContent", (RenderFragment)(item => item.AddContent(0, text)));
            menu.CloseComponent();
        }

        // App bar layout, left to right: optional logo and title, a spacer, admin-only help and
        // terms buttons, then the account menu, which every user sees.
        RenderFragment appBarContent = bar =>
        {
            if (topbarLayout is not null)
            {
                bar.OpenElement(0, "img");
                bar.AddAttribute(1, "src", TopBarLogoUrl);
                bar.AddAttribute(2, "style", "height: 50px; cursor: pointer");
                // Clicking the logo image runs OnClickIcon, which navigates back to the
                // configurator page.
                bar.AddAttribute<MouseEventArgs>(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickIcon));
                bar.CloseElement();

                bar.OpenComponent<MudText>(4);
                bar.AddComponentParameter(5, "Typo", Typo.h5);
                bar.AddComponentParameter(6, "Class", "ml-3");
                // The title comes from the same fetched layout as the logo, so both appear or
                // vanish together.
                bar.AddAttribute(7, "ChildContent", (RenderFragment)(title => title.AddContent(0, topbarLayout.Title)));
                bar.CloseComponent();
            }

            // MudSpacer takes up the free width in the flex row, pushing every later button to the
            // right edge.
            bar.OpenComponent<MudSpacer>(8);
            bar.CloseComponent();

            // The help button and the terms menu are shown only when the authentication service
            // reports admin access; other users still get the account menu further down.
            if (AuthenticationService.HasAdminAccess)
            {
                bar.OpenComponent<MudIconButton>(9);
                // The icon is passed as inline SVG path markup, not as a named icon constant.
                bar.AddComponentParameter(10, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M11 18h2v-2h-2v2zm1-16C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm0 18c-4.41 0-8-3.59-8-8s3.59-8 8-8 8 3.59 8 8-3.59 8-8 8zm0-14c-2.21 0-4 1.79-4 4h2c0-1.1.9-2 2-2s2 .9 2 2c0 2-3 1.75-3 5h2c0-2.25 3-2.5 3-5 0-2.21-1.79-4-4-4z\"/>");
                bar.AddComponentParameter(11, "Color", Color.Inherit);
                bar.AddComponentParameter(12, "Size", Size.Large);
                bar.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHelp));
                bar.CloseComponent();

                bar.OpenComponent<MudMenu>(14);
                bar.AddComponentParameter(15, "Icon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M11 7h2v2h-2zm0 4h2v6h-2zm1-9C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm0 18c-4.41 0-8-3.59-8-8s3.59-8 8-8 8 3.59 8 8-3.59 8-8 8z\"/>");
                bar.AddComponentParameter(16, "Color", Color.Inherit);
                bar.AddComponentParameter(17, "Dense", true);
                bar.AddComponentParameter(18, "Size", Size.Large);
                bar.AddComponentParameter(19, "AnchorOrigin", Origin.CenterLeft);
                bar.AddComponentParameter(20, "TransformOrigin", Origin.TopLeft);
                bar.AddAttribute(21, "ChildContent", (RenderFragment)(terms =>
                {
                    terms.OpenComponent<MudMenuItem>(0);
                    terms.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickTOS));
                    terms.AddAttribute(2, "ChildContent", (RenderFragment)(item => item.AddContent(0, "MELDERIA - Terms of use")));
                    terms.CloseComponent();

                    terms.OpenComponent<MudMenuItem>(3);
                    terms.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickAPSTOS));
                    terms.AddAttribute(5, "ChildContent", (RenderFragment)(item => item.AddContent(0, "Autodesk - Terms of use")));
                    terms.CloseComponent();
                }));
                bar.CloseComponent();
            }

            // Rendered without any access check, so a user who is denied administration can still
            // switch language or sign out.
            bar.OpenComponent<MudMenu>(22);
            bar.AddComponentParameter(23, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zM7.35 18.5C8.66 17.56 10.26 17 12 17s3.34.56 4.65 1.5c-1.31.94-2.91 1.5-4.65 1.5s-3.34-.56-4.65-1.5zm10.79-1.38C16.45 15.8 14.32 15 12 15s-4.45.8-6.14 2.12C4.7 15.73 4 13.950 4 12c0-4.42 3.58-8 8-8s8 3.58 8 8c0 1.95-.7 3.73-1.86 5.12z\"/><path d=\"M12 6c-1.93 0-3.5 1.57-3.5 3.5S10.07 13 12 13s3.5-1.57 3.5-3.5S13.93 6 12 6zm0 5c-.83 0-1.5-.67-1.5-1.5S11.17 8 12 8s1.5.67 1.5 1.5S12.83 11 12 11z\"/></g></g>");
            bar.AddComponentParameter(24, "Size", Size.Large);
            bar.AddComponentParameter(25, "Color", Color.Inherit);
            bar.AddComponentParameter(26, "Dense", true);
            bar.AddComponentParameter(27, "AnchorOrigin", Origin.CenterLeft);
            bar.AddComponentParameter(28, "TransformOrigin", Origin.TopLeft);
            bar.AddAttribute(29, "ChildContent", (RenderFragment)(account =>
            {
                // Each supported language is a tuple: Item1 is the code compared against
                // Language.LanguageCode and passed to ChangeLanguage, Item2 is the label shown.
                foreach (var lang in Language.SupportedLanguages())
                {
                    account.OpenComponent<MudMenuItem>(0);
                    // Only the entry whose code equals the current language gets an icon; the rest
                    // pass null and show none, which marks the active choice.
                    account.AddComponentParameter(1, "Icon", lang.Item1 == Language.LanguageCode ? "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M9 16.17L4.83 12l-1.42 1.41L9 19 21 7l-1.41-1.41L9 16.17z\"/>" : null);
                    // Since C# 5 the foreach variable is a fresh copy in each iteration, so every
                    // lambda captures its own lang and switches to that item's language.
                    account.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => Language.ChangeLanguage(lang.Item1)));
                    account.AddAttribute(3, "ChildContent", (RenderFragment)(item => item.AddContent(0, lang.Item2)));
                    account.CloseComponent();
                }

                // Sign Out comes after the loop, whose items reuse sequence numbers 0 to 3, so it
                // takes 4 to 6 to keep its frames apart from the repeated language items.
                account.OpenComponent<MudMenuItem>(4);
                account.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => HandleSignOut()));
                account.AddAttribute(6, "ChildContent", (RenderFragment)(item => item.AddContent(0, "Sign Out")));
                account.CloseComponent();
            }));
            bar.CloseComponent();
        };

        // The drawer title and divider are always rendered; the navigation below them is added
        // only for admin access.
        RenderFragment drawerContent = drawer =>
        {
            drawer.OpenElement(0, "div");
            drawer.AddAttribute(1, "style", "margin: 15px; margin-left: 28px");
            drawer.OpenComponent<MudText>(2);
            drawer.AddComponentParameter(3, "Typo", Typo.h5);
            drawer.AddComponentParameter(4, "Align", Align.Left);
            drawer.AddAttribute(5, "ChildContent", (RenderFragment)(title => title.AddContent(0, Admin.Title)));
            drawer.CloseComponent();
            drawer.CloseElement();

            drawer.OpenComponent<MudDivider>(6);
            drawer.AddComponentParameter(7, "DividerType", DividerType.FullWidth);
            drawer.AddComponentParameter(8, "Vertical", false);
            drawer.CloseComponent();

            // Returning early here leaves non-admins with a titled but empty drawer rather than
            // hiding the drawer itself.
            if (!AuthenticationService.HasAdminAccess)
                return;

            // The scroll panel and nav menu are both given full height so that a long menu scrolls
            // inside the drawer instead of stretching the page.
            drawer.OpenComponent<CfScrollPanel>(9);
            drawer.AddComponentParameter(10, "Style", "height:100%;max-height:100%");
            drawer.AddAttribute(11, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<MudNavMenu>(0);
                panel.AddComponentParameter(1, "UserAttributes", CypressUtils.AddId(GuiIdNavigation));
                panel.AddComponentParameter(2, "Style", "height:100%");
                panel.AddAttribute(3, "ChildContent", (RenderFragment)(menu =>
                {
                    NavLink(menu, "/admin/sites", SideMenu.Sites, null);
                    NavLink(menu, "/admin/models", SideMenu.Models, GuiIdModels);
                    NavLink(menu, "/admin/users", SideMenu.Users, GuiIdUsers);
                    NavLink(menu, "/admin/groups", SideMenu.User_Groups, GuiIdGroups);
                    NavLink(menu, "/admin/filetypes", SideMenu.Filetypes, null);
                    NavLink(menu, "/admin/boms", SideMenu.Bom, null);
                    NavLink(menu, "/admin/model-access-policies", SideMenu.Model_Access_Policies, null);
                    NavLink(menu, "/admin/model-filter-tags", SideMenu.Model_Filter_Tags, null);

                    // Statistics links sit in a collapsible group; its sequence numbers continue
                    // from the NavLink calls so the group keeps distinct frame positions.
                    menu.OpenComponent<MudNavGroup>(4);
                    menu.AddComponentParameter(5, "Title", SideMenu.Statistics.Title);
                    menu.AddAttribute(6, "ChildContent", (RenderFragment)(group =>
                    {
                        NavLink(group, "/admin/statistics/usage", SideMenu.Statistics.Usage.Title, null);
                        NavLink(group, "/admin/statistics/modelviewsbyusers", SideMenu.Statistics.ModelViewsByUser.Title, null);
                        NavLink(group, "/admin/statistics/modelviewsbymodels", SideMenu.Statistics.ModelViewsByModel.Title, null);
                        NavLink(group, "/admin/statistics/modelviews", SideMenu.Statistics.ModelViews.Title, null);
                    }));
                    menu.CloseComponent();

                    NavLink(menu, "/admin/rfq", SideMenu.RFQ_Setup, null);
                    NavLink(menu, "/admin/errors", SideMenu.ErrorLogs, null);
                    NavLink(menu, "/admin/api-app-registrations", SideMenu.API_App_Registrations, null);
                    NavLink(menu, "/admin/embedding", SideMenu.Embedding, null);

                    // Settings currently holds only the appearance page, in its own group after
                    // the flat links.
                    menu.OpenComponent<MudNavGroup>(7);
                    menu.AddComponentParameter(8, "Title", SideMenu.Settings.Title);
                    menu.AddAttribute(9, "ChildContent", (RenderFragment)(group =>
                    {
                        NavLink(group, "/admin/settings/appearance", SideMenu.Settings.Appearance.Title, null);
                    }));
                    menu.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            drawer.CloseComponent();
        };

        // Access to the body is decided by role membership, independent of the HasAdminAccess flag
        // used for the bar and drawer, so the two checks can disagree.
        RenderFragment mainContent = main =>
        {
            main.OpenComponent<AuthorizeView>(0);
            // Only users in the Administrators role see the routed page; everyone else gets the
            // NotAuthorized fragment.
            main.AddComponentParameter(1, "Roles", "Administrators");
            main.AddAttribute(2, "Authorized", (RenderFragment<AuthenticationState>)(context => authorized =>
            {
                // Cascades this layout to the page body so child pages can receive it as a
                // cascading parameter and call RefreshTopBar, ToggleDrawer or CloseDrawer.
                authorized.OpenComponent<CascadingValue<AdminLayout>>(0);
                authorized.AddComponentParameter(1, "Value", this);
                authorized.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, Body)));
                authorized.CloseComponent();
            }));
            // For denied users, renders a 100px vertical space and then a centered informational
            // alert in place of the page body.
            main.AddAttribute(3, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => denied =>
            {
                denied.OpenComponent<Space>(0);
                denied.AddComponentParameter(1, "Height", "100px");
                denied.CloseComponent();

                denied.OpenElement(2, "div");
                denied.AddAttribute(3, "class", "ly-center");
                denied.AddAttribute(4, "style", "width: 100%");
                denied.OpenComponent<MudAlert>(5);
                denied.AddComponentParameter(6, "Severity", Severity.Info);
                denied.AddComponentParameter(7, "Variant", Variant.Outlined);
                denied.AddAttribute(8, "ChildContent", (RenderFragment)(alert => alert.AddContent(0, "Access to Administration is not allowed for the current user.")));
                denied.CloseComponent();
                denied.CloseElement();
            }));
            main.CloseComponent();
        };

        // Root structure: MudLayout holding the app bar, the drawer and the main content, in that
        // order.
        builder.OpenComponent<MudLayout>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(layout =>
        {
            layout.OpenComponent<MudAppBar>(0);
            layout.AddComponentParameter(1, "Elevation", 1);
            layout.AddAttribute(2, "ChildContent", appBarContent);
            layout.CloseComponent();

            layout.OpenComponent<MudDrawer>(3);
            layout.AddComponentParameter(4, "ClipMode", DrawerClipMode.Always);
            layout.AddComponentParameter(5, "Elevation", 2);
            // Open and OpenChanged form a two-way binding: when the drawer closes itself, the
            // callback writes the new value back into drawerOpen so the next render agrees with
            // it.
            layout.AddComponentParameter(6, "Open", drawerOpen);
            layout.AddComponentParameter(7, "OpenChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { drawerOpen = value; }));
            layout.AddAttribute(8, "ChildContent", drawerContent);
            layout.CloseComponent();

            layout.OpenComponent<MudMainContent>(9);
            layout.AddAttribute(10, "ChildContent", mainContent);
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Refetches the top-bar layout and asks for a re-render explicitly, because this is called
    /// from outside the layout's own lifecycle, for example by a page that has just changed the
    /// top-bar settings.
    /// </summary>
    public async Task RefreshTopBar()
    {
        this.topbarLayout = await ConfiguratorApi.GetTopbarLayout();
        StateHasChanged();
    }

    /// <summary>
    /// Flips the drawer state and re-renders; StateHasChanged is needed because callers reach this
    /// through the cascaded layout, not through an event handled by this component.
    /// </summary>
    public void ToggleDrawer()
    {
        drawerOpen = !drawerOpen;
        StateHasChanged();
    }

    /// <summary>
    /// Forces the drawer shut regardless of its current state; calling it while already closed just
    /// re-renders.
    /// </summary>
    public void CloseDrawer()
    {
        drawerOpen = false;
        StateHasChanged();
    }

    /// <summary>
    /// Awaits the authentication service's logout before re-rendering, so the repaint reflects
    /// whatever state LogOut leaves behind.
    /// </summary>
    private async void HandleSignOut()
    {
        loggedIn = false;
        await AuthenticationService.LogOut();
        StateHasChanged();
    }

    /// <summary>
    /// Loads the top-bar layout once at start-up; no explicit StateHasChanged is needed because
    /// Blazor renders again after OnInitializedAsync completes.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        this.topbarLayout = await ConfiguratorApi.GetTopbarLayout();
    }

    public void Dispose()
    {
    }

    /// <summary>
    /// Client-side navigation: forceLoad false keeps the app loaded, and replace false adds a
    /// history entry so the back button returns to the admin page.
    /// </summary>
    private void OnClickIcon()
    {
        NavigationManager.NavigateTo("/configurator", false, false);
    }

    /// <summary>
    /// Opens the documentation in a new tab through the browser's window.open; in development it
    /// points at an absolute local address, otherwise at a path relative to the deployed site.
    /// </summary>
    private async void OnClickHelp()
    {
        if (Program.IsDevelopment)
            await jsRuntime.InvokeVoidAsyncIgnoreErrors("open", "https://localhost:5001/doc/en/index.html", "_blank");
        else
            await jsRuntime.InvokeVoidAsyncIgnoreErrors("open", "/doc/en/index.html", "_blank");
    }

    /// <summary>
    /// Opens the first terms-of-use page from the help menu in a new browser tab.
    /// </summary>
    private async void OnClickTOS()
    {
        await jsRuntime.InvokeVoidAsyncIgnoreErrors("open", "https://www.vendor.example/software-terms-and-conditions", "_blank");
    }

    /// <summary>
    /// Opens the second terms-of-use page from the same menu in a new tab, in the same way as
    /// OnClickTOS.
    /// </summary>
    private async void OnClickAPSTOS()
    {
        await jsRuntime.InvokeVoidAsyncIgnoreErrors("open", "https://www.autodesk.com/company/legal-notices-trademarks/terms-of-service-autodesk360-web-services/forge-platform-web-services-api-terms-of-service", "_blank");
    }

}
#pragma warning restore 1591
