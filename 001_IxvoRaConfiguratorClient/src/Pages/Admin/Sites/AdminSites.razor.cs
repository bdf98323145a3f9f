/*
 * Renders an admin page that lists sites in a sortable, multi-select table with a search box and
 * Add and Delete buttons. When the page initializes, and again after each successful add, edit or
 * delete, RefreshElementsFromServer reloads the rows from the sites API inside the cascading admin
 * page's loading/saving wrapper. The reload keeps the user's selection by site id. Add and
 * row-click edit both open SiteDialog and reload only when the dialog returns true. Delete fetches
 * confirmation info, asks the user about each selected site, and deletes only the confirmed ones.
 * The search box and the table filter share searchString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using MudBlazor;
using System.Threading.Tasks;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.Sites;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;

namespace IxvoRa.Configurator.Client.Pages.Admin.Sites {
    [Authorize]
    [Layout(typeof(AdminPageBase))]
    [Route("/admin/sites")]
    public class AdminSites : ComponentBase {

        [Inject] private ILanguageService Language { get; set; } = default!;            
        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private IAdminSitesApi SitesApi { get; set; } = default!;
        [Inject] private NavigationManager NavigationManager { get; set; } = default!;

        [CascadingParameter] AdminPageBase AdminPage { get; set; } = default!;
        
        private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.ISites LanguagePage => Language.Texts.Admin.Sites;
        private IxvoRa.Configurator.Language.ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

        // State
        private string searchString = "";
        /// <summary>
        /// Passed to the table as Items and changed in place by clearing and refilling it, so the
        /// table always sees this same list instance.
        /// </summary>
        private readonly List<Element> elements = new();
        /// <summary>
        /// The table replaces this field with its own set through SelectedItemsChanged, so later
        /// code reads whichever set the table last handed back.
        /// </summary>
        private HashSet<Element> selectedElements = new HashSet<Element>(0);

        /// <summary>
        /// Sequence numbers in this hand-built render tree must stay fixed across renders so Blazor
        /// can diff them. A new node needs its own unused number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            builder.OpenComponent<AdminPageTitle>(0);
            builder.AddComponentParameter(1, "Title", LanguagePage.Title);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\r\n");
            builder.OpenComponent<AdminTableContainer>(3);
            builder.AddComponentParameter(4, "SearchText", searchString);
            // Creating the callback with this as receiver makes the component re-render after
            // searchString changes, so the table filter runs again with the new text.
            builder.AddComponentParameter(5, "SearchTextChanged", EventCallback.Factory.Create<string>(this, (string value) => searchString = value));
            builder.AddAttribute(6, "ButtonsContent", (RenderFragment)(buttons => {
                buttons.OpenComponent<MudButton>(7);
                buttons.AddComponentParameter(8, "Color", Color.Primary);
                buttons.AddComponentParameter(9, "Variant", Variant.Filled);
                buttons.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnAddButton));
                buttons.AddAttribute(11, "ChildContent", (RenderFragment)(content => {
                    content.AddContent(12, LanguageCommon.Buttons.Add);
                }));
                buttons.CloseComponent();
                buttons.AddMarkupContent(13, "\r\n        ");
                buttons.OpenComponent<ButtonBarSpace>(14);
                buttons.CloseComponent();
                buttons.AddMarkupContent(15, "\r\n        ");
                buttons.OpenComponent<MudButton>(16);
                buttons.AddComponentParameter(17, "Color", Color.Primary);
                buttons.AddComponentParameter(18, "Variant", Variant.Filled);
                // Delete stays disabled while nothing is selected, so OnDeleteButton is reached
                // with at least one selected id.
                buttons.AddComponentParameter(19, "Disabled", selectedElements.Count == 0);
                buttons.AddComponentParameter(20, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDeleteButton));
                buttons.AddAttribute(21, "ChildContent", (RenderFragment)(content => {
                    content.AddContent(22, LanguageCommon.Buttons.Delete);
                }));
                buttons.CloseComponent();
            }));
            builder.AddAttribute(23, "ChildContent", (RenderFragment)(table => {
                table.OpenComponent<MudTable<Element>>(24);
                table.AddComponentParameter(25, "Items", elements);
                table.AddComponentParameter(26, "Hover", true);
                table.AddComponentParameter(27, "SortLabel", "Sort By");
                table.AddComponentParameter(28, "Dense", false);
                table.AddComponentParameter(29, "MultiSelection", true);
                table.AddComponentParameter(30, "Elevation", 0);
                table.AddComponentParameter(31, "AllowUnsorted", false);
                table.AddComponentParameter(32, "Filter", new Func<Element, bool>(SearchFilter));
                table.AddComponentParameter(33, "SelectedItems", selectedElements);
                // The table hands back its selection set here, and the field is replaced with it.
                table.AddComponentParameter(34, "SelectedItemsChanged", EventCallback.Factory.Create<HashSet<Element>>(this, (HashSet<Element> value) => selectedElements = value));
                table.AddAttribute(35, "HeaderContent", (RenderFragment)(header => {
                    header.OpenComponent<MudTh>(36);
                    header.AddAttribute(37, "ChildContent", (RenderFragment)(headerCell => {
                        headerCell.OpenComponent<MudTableSortLabel<Element>>(38);
                        headerCell.AddComponentParameter(39, "InitialDirection", SortDirection.Ascending);
                        headerCell.AddComponentParameter(40, "SortBy", new Func<Element, object>(x => x.Name));
                        headerCell.AddAttribute(41, "ChildContent", (RenderFragment)(label => {
                            label.AddContent(42, LanguageCommon.Generic_words.Name);
                        }));
                        headerCell.CloseComponent();
                    }));
                    header.CloseComponent();
                }));
                table.AddAttribute(43, "RowTemplate", (RenderFragment<Element>)(context => row => {
                    row.OpenComponent<MudTd>(44);
                    row.AddAttribute(45, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<ActionLink>(46);
                        cell.AddComponentParameter(47, "Text", context.Name);
                        // Each row's lambda captures that row's context, so the link edits the
                        // site of its own row.
                        cell.AddComponentParameter(48, "OnClick", EventCallback.Factory.Create(this, new Func<Task>(() => OnEdit(context.Id))));
                        cell.CloseComponent();
                    }));
                    row.CloseComponent();
                }));
                table.AddAttribute(49, "PagerContent", (RenderFragment)(pager => {
                    // The pager is shown only when at least one site is loaded. This counts all
                    // elements, not only the ones that pass the search filter.
                    if (elements.Count > 0) {
                        pager.OpenComponent<AdminTablePager>(50);
                        pager.CloseComponent();
                    }
                }));
                table.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync() {
            await RefreshElementsFromServer();
        }

        private async Task RefreshElementsFromServer() {
            await AdminPage.LoadingOrSavingTask(async () => {
                GetSitesResponse response = await SitesApi.GetSites();
                // New Element objects are created below, and Element uses reference equality, so
                // the old selection is saved as ids before clearing. Example: if sites 3 and 7
                // were selected and the reload returns 3 and 5, the new selection holds only the
                // new element for 3.
                HashSet<int> selectedSiteIds = selectedElements.Select(s => s.Id).ToHashSet();
                elements.Clear();
                selectedElements.Clear();
                foreach (var site in response.Sites) {
                    Element e = new Element {
                        Id = site.Id,
                        Name = site.Name,
                        Locked = !site.CanDelete
                    };
                    elements.Add(e);
                    if (selectedSiteIds.Contains(site.Id)) {
                        selectedElements.Add(e);
                    }
                }
            });
        }
        
        private async Task OnAddButton() {
            // The list reloads only when the dialog reports true. Any other result leaves the
            // current rows and selection as they are.
            if (await SiteDialog.ShowAsAdd(DialogService, LanguagePage.Dialog.Title_Add)) {
                await RefreshElementsFromServer();
            }
        }

        private async Task OnEdit(int id) {
            if (await SiteDialog.ShowAsEdit(DialogService, LanguagePage.Dialog.Title_Edit, id)) {
                await RefreshElementsFromServer();
            }
        }
        
        private async Task OnDeleteButton() {
            int[] sites = selectedElements.Select(e => e.Id).ToArray();
            // If the wrapped call yields null, the method stops before any confirmation dialog
            // opens or anything is deleted.
            ConfirmDeleteInfoResponse? confirmDeleteInfo = await AdminPage.LoadingOrSavingTask(() => SitesApi.GetConfirmDeleteInfoForSites(sites));
            if (confirmDeleteInfo == null) {
                return;
            }
            bool[] confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, confirmDeleteInfo);
            // confirmResult must hold one entry per site, in the same order as sites. Each site is
            // kept only if the entry at its index is true. Example: sites [4, 9, 12] with results
            // [true, false, true] becomes [4, 12].
            sites = sites.Where((_, index) => confirmResult[index]).ToArray();
            // If the user confirmed no site, no delete call is made and the list is not reloaded.
            if (sites.Length > 0) {
                await AdminPage.LoadingOrSavingTask(async () => {
                    await SitesApi.DeleteSites(sites);
                    Snackbar.Add(LanguagePage.List.Messages.SelectedSitesDeleted, Severity.Success);
                });
                // The reload runs after the delete task completes. Selection survives only for ids
                // the server still returns.
                await RefreshElementsFromServer();
            }
        }

        /// <summary>
        /// An empty search shows every row. Otherwise a row matches when its Name contains the
        /// text, ignoring case under the invariant culture. Example: "ber" matches "Berlin".
        /// </summary>
        private bool SearchFilter(Element element) {
            if (string.IsNullOrEmpty(searchString)) {
                return true;
            }
            return element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Row model for the table. It holds the site id used for edit and delete, and the name
        /// used for display, sorting and searching.
        /// </summary>
        public class Element {
            public int Id { get; set; }
            public string Name { get; set; } = default!;
            public bool Locked { get; set; }
        }
    }
}
