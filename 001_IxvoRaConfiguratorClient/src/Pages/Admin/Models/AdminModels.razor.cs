/*
 * Shows an admin table of configurator models with search, multi-row selection, create, edit,
 * delete and navigation links, and keeps it current through a periodic background refresh. Each
 * refresh loads the access policies and then the models from the server, and merges them into a
 * list of row objects. Row objects are reused by model id, so a row that was selected stays
 * selected after a reload. A single refreshing flag drops any refresh that starts while another is
 * still running. The markup is built by hand with RenderTreeBuilder, and each cell or column is a
 * small render fragment.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using static IxvoRa.Configurator.Server.Api.Admin.Models.GetModelsResponse;
using IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Pages.Admin.Models
{
    /// <summary>
    /// The page is routed at /admin/models, needs an authorized user and renders inside the
    /// AdminPageBase layout.
    /// </summary>
    [Layout(typeof(AdminPageBase))]
    [Authorize]
    [Route("/admin/models")]
    public class AdminModels : ComponentBase
    {
        [CascadingParameter]
        private AdminPageBase AdminPage { get; set; } = default!;

        /// <summary>
        /// These are getters, not cached fields, so each access reads the current texts from the
        /// injected language service.
        /// </summary>
        private ILanguageTexts.IAdmin.IModels LanguageModels => Language.Texts.Admin.Models;
        private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;
        private ILanguageTexts.IAdmin.IModels.IList.IColumns LanguageColumns => Language.Texts.Admin.Models.List.Columns;

        /// <summary>
        /// The first load runs in the foreground, so the page's loading state applies to it rather
        /// than the silent background path.
        /// </summary>
        protected override async Task OnInitializedAsync() //fetch everything when page first loaded.
        {
            await AdminPage.InitializePageTask(async () => await RefreshElementsFromServer(false));
        }

        
        /// <summary>
        /// Timer-driven refreshes go through BackgroundTask and user-triggered ones through
        /// LoadingOrSavingTask. Both end in RefreshElementsFromServerNoLock, whose flag makes
        /// overlapping calls return at once.
        /// </summary>
        private async Task RefreshElementsFromServer(bool isBackgroundRefresh)
        {
            if (isBackgroundRefresh)
            {
                await AdminPage.BackgroundTask(RefreshElementsFromServerNoLock);
            }
            else
            {
                await AdminPage.LoadingOrSavingTask(RefreshElementsFromServerNoLock);
            }
        }

        /// <summary>
        /// True while a reload is in progress. A second call that arrives during the awaits, such
        /// as a timer tick during a reload started by a dialog, returns without fetching anything.
        /// </summary>
        private bool refreshing;
        private async Task RefreshElementsFromServerNoLock()
        {
            if (refreshing)
            {
                return;
            }

            refreshing = true;

            try
            {
                // The policies are fetched before the models because each model row shows its
                // policy by name.
                var accessPoliciesResponse = await ModelAccessPoliciesApi.GetModelAccessPolicies();
                var accessPolicyNameMap = accessPoliciesResponse.AccessPolicies.ToDictionary(p => p.Id, p => p.Name);
                // Key 0 stands for models with no policy, because the policy lookup below turns a
                // null AccessPolicyId into 0 through GetValueOrDefault.
                accessPolicyNameMap.Add(0, Language.Texts.Common.Generic_Sentences.None_Only_Administrators);

                var modelsResponse = await ModelsApi.GetModels();
                // The old selection and the old rows, keyed by ModelId, are captured before both
                // collections are cleared, so the existing row objects can be reused.
                var previousSelectedElements = new HashSet<Element>(selectedElements);
                var previousElements = elements.ToDictionary(v => v.ModelId);
                elements.Clear();
                selectedElements.Clear();
                foreach (var model in modelsResponse.Models)
                {
                    // Reusing the old object for the same model id keeps HashSet membership
                    // intact, since Element has no Equals override and matches by reference.
                    // Models that are new get a fresh object and start unselected, and models gone
                    // from the server drop out of both the list and the selection.
                    if (!previousElements.TryGetValue(model.Id, out var e))
                    {
                        e = new Element();
                    }
    
                    if (previousSelectedElements.Contains(e))
                    {
                        selectedElements.Add(e);
                    }

                    e.ModelId = model.Id;
                    e.Name = model.Name;
                    // A model without a preview image gets a null URL.
                    e.PreviewUrl = model.PreviewImageId != null ? WebImageResourceApi.GetImageUrl(model.PreviewImageId) : null;
                    // A missing operating version becomes 0, which OperatingVersionCell shows as
                    // the None text.
                    e.OperatingVersion = model.OperatingVersion.GetValueOrDefault();
                    e.OperatingVersionId = model.OperatingVersionId;
                    e.Processing = model.Processing;
                    e.Description = model.Description;
                    e.AccessPolicy = accessPolicyNameMap[model.AccessPolicyId.GetValueOrDefault()];
                    e.VersionAddedBy = model.VersionAddedBy;
                    e.VersionAddedTimestamp = model.VersionAddedTimestamp;


                    
                    elements.Add(e);
                }
            }
            finally
            {
                // The flag is reset and a re-render requested even if an API call throws, so later
                // refreshes are not blocked.
                refreshing = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// This is two-way bound through AdminTableContainer. An empty string lets every row pass
        /// ElementsFilter.
        /// </summary>
        private string searchString = "";

        private readonly List<Element> elements = [];
        /// <summary>
        /// This is not readonly because the table's SelectedItemsChanged callback replaces the
        /// whole set.
        /// </summary>
        private HashSet<Element> selectedElements = [];

        /// <summary>
        /// The list is reloaded in the foreground after the create dialog finishes, whatever the
        /// dialog returned.
        /// </summary>
        private async Task OnNewModel()
        {
            await ModelDialog.ShowAsCreate(DialogService, LanguageModels.Dialog.New_Model.Title);
            await RefreshElementsFromServer(false);
        }

        /// <summary>
        /// Deletion has two steps: first fetch the confirmation info for all selected ids, then let
        /// the user confirm each one before deleting only the approved ids.
        /// </summary>
        private async Task OnDeleteSelectedModels()
        {
            var ids = selectedElements.Select(m => m.ModelId).ToArray();

            var confirmDeleteInfoResponse = await AdminPage.LoadingOrSavingTask(() => ModelsApi.GetConfirmDeleteInfoForModels(ids));
            // A null confirmation response ends the flow without showing a dialog.
            if (confirmDeleteInfoResponse == null)
                return;

            var confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, confirmDeleteInfoResponse);

            // confirmResult lines up with ids by position. For example, ids [5, 8, 9] with results
            // [true, false, true] become [5, 9].
            ids = ids.Where((_, index) => confirmResult[index]).ToArray();

            // If nothing was confirmed, no delete call and no reload happen.
            if (ids.Length != 0)
            {
                // The snackbar is added after DeleteModels inside the same task, so it appears
                // only when the delete call returns without throwing.
                await AdminPage.LoadingOrSavingTask(async () =>
                {
                    await ModelsApi.DeleteModels(ids);
                    Snackbar.Add(Language.Texts.Admin.Models.Dialog.Delete.SnackBar.Success, Severity.Success);
                });

                await RefreshElementsFromServer(false);

            }
        }

        /// <summary>
        /// A row matches when its name contains the search text, ignoring case, or when its id
        /// equals the trimmed search text exactly. For example, " 12 " matches model 12 by id, and
        /// any name containing "12" by substring, but not model 120 by id alone.
        /// </summary>
        private bool ElementsFilter(Element element)
        {
            if (string.IsNullOrEmpty(searchString))
                return true;

            if (element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                return true;

            if (element.ModelId.ToString() == searchString.Trim()) return true;

            return false;
        }

        private void ShowConfigurator(int modelId)
        {
            NavigationManager.NavigateTo($"/configurator/{modelId}");
        }

        private async Task EditModel(int modelId)
        {
            await ModelDialog.ShowAsEdit(DialogService, LanguageModels.Dialog.Edit_Model.Title, modelId);
            await RefreshElementsFromServer(false);
        }

        private void ShowModelDetails(int modelId)
        {
            NavigationManager.NavigateTo("/admin/models/" + modelId);
        }

        #region Rendering

        /// <summary>
        /// The sequence numbers are fixed literals so the renderer can match frames between
        /// renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<AdminPageTitle>(0);
            builder.AddComponentParameter(1, "Title", LanguageModels.Title);
            builder.CloseComponent();

            builder.OpenComponent<AdminTableContainer>(2);
            builder.AddComponentParameter(3, "SearchText", searchString);
            // Because the callback is created on this component, setting searchString also
            // re-renders the page, and the table then applies the filter again.
            builder.AddComponentParameter(4, "SearchTextChanged", EventCallback.Factory.Create<string>(this, value => searchString = value));
            builder.AddComponentParameter(5, "ButtonsContent", (RenderFragment)BuildButtons);
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildTable);
            builder.CloseComponent();

            builder.OpenComponent<RefreshTimer>(7);
            // The timer's CancellationToken is ignored, and each tick starts a background refresh.
            builder.AddComponentParameter(8, "OnRefresh", EventCallback.Factory.Create<CancellationToken>(this, () => RefreshElementsFromServer(true)));
            builder.CloseComponent();
        }

        private void BuildButtons(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddComponentParameter(1, "UserAttributes", CypressUtils.AddId("models-add"));
            builder.AddComponentParameter(2, "Color", Color.Primary);
            builder.AddComponentParameter(3, "Variant", Variant.Filled);
            builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnNewModel));
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(b => b.AddContent(0, LanguageCommon.Buttons.Add)));
            builder.CloseComponent();

            builder.OpenComponent<ButtonBarSpace>(6);
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(7);
            builder.AddComponentParameter(8, "Color", Color.Primary);
            builder.AddComponentParameter(9, "Variant", Variant.Filled);
            builder.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDeleteSelectedModels));
            // Delete stays disabled until at least one row is selected.
            builder.AddComponentParameter(11, "Disabled", selectedElements.Count == 0);
            builder.AddComponentParameter(12, "ChildContent", (RenderFragment)(b => b.AddContent(0, LanguageCommon.Buttons.Delete)));
            builder.CloseComponent();
        }

        private void BuildTable(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTable<Element>>(0);
            // The table holds the same list instance that the refresh clears and refills in place.
            builder.AddComponentParameter(1, "Items", elements);
            builder.AddComponentParameter(2, "Hover", true);
            builder.AddComponentParameter(3, "SortLabel", "Sort By");
            builder.AddComponentParameter(4, "AllowUnsorted", false);
            builder.AddComponentParameter(5, "MultiSelection", true);
            builder.AddComponentParameter(6, "Elevation", 0);
            builder.AddComponentParameter(7, "SelectOnRowClick", false);
            builder.AddComponentParameter(8, "Filter", new Func<Element, bool>(ElementsFilter));
            builder.AddComponentParameter(9, "SelectedItems", selectedElements);
            // The table hands back a new set, and it replaces the field so that the delete button
            // and the next refresh see the current selection.
            builder.AddComponentParameter(10, "SelectedItemsChanged", EventCallback.Factory.Create<HashSet<Element>>(this, value => selectedElements = value));
            builder.AddComponentParameter(11, "HeaderContent", (RenderFragment)BuildHeader);
            // Each row's Element is captured into a fragment that calls BuildRow for that row.
            builder.AddComponentParameter(12, "RowTemplate", (RenderFragment<Element>)(context => b => BuildRow(b, context)));
            builder.AddComponentParameter(13, "PagerContent", (RenderFragment)BuildPager);
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            // Sequence numbers step by 2 because AddCell uses both sequence and sequence + 1. Only
            // the first three columns are sortable, and the id column starts sorted descending, so
            // the highest id comes first.
            AddCell<MudTh>(builder, 0, b => BuildSortLabel(b, x => x.ModelId, LanguageCommon.Generic_words.Id, SortDirection.Descending));
            AddCell<MudTh>(builder, 2, b => BuildSortLabel(b, x => x.Name, LanguageCommon.Generic_words.Name));
            AddCell<MudTh>(builder, 4, b => BuildSortLabel(b, x => x.OperatingVersion, LanguageColumns.Operating_Version));
            AddCell<MudTh>(builder, 6, b => b.AddContent(0, LanguageColumns.Preview));
            AddCell<MudTh>(builder, 8, b => b.AddContent(0, LanguageCommon.Generic_words.Description));
            AddCell<MudTh>(builder, 10, b => b.AddContent(0, LanguageCommon.Generic_words.Access_Policy));
        }

        private void BuildRow(RenderTreeBuilder builder, Element context)
        {
            AddCell<MudTd>(builder, 0, b => b.AddContent(0, context.ModelId));
            AddCell<MudTd>(builder, 2, b =>
            {
                b.OpenComponent<ActionLink>(0);
                // Clicking the name opens the edit dialog for that model and then reloads the
                // list.
                b.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create(this, () => EditModel(context.ModelId)));
                b.AddComponentParameter(2, "Text", context.Name);
                b.CloseComponent();
            });
            AddCell<MudTd>(builder, 4, OperatingVersionCell(context));
            AddCell<MudTd>(builder, 6, PreviewCell(context));
            AddCell<MudTd>(builder, 8, b => b.AddContent(0, context.Description));
            AddCell<MudTd>(builder, 10, b => b.AddContent(0, context.AccessPolicy));
        }

        private void BuildPager(RenderTreeBuilder builder)
        {
            // The pager is shown whenever any model is loaded, judged by the full list and not by
            // the filtered rows.
            if (elements.Count > 0)
            {
                builder.OpenComponent<AdminTablePager>(0);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Opens the cell component at sequence and passes the content as its ChildContent at
        /// sequence + 1, which is why callers reserve two numbers per cell.
        /// </summary>
        private static void AddCell<TCell>(RenderTreeBuilder builder, int sequence, RenderFragment content) where TCell : IComponent
        {
            builder.OpenComponent<TCell>(sequence);
            builder.AddComponentParameter(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void BuildSortLabel(RenderTreeBuilder builder, Func<Element, object> sortBy, string text, SortDirection? initialDirection = null)
        {
            builder.OpenComponent<MudTableSortLabel<Element>>(0);
            // InitialDirection is passed only when it is given, so the other columns keep the sort
            // label's default.
            if (initialDirection.HasValue)
            {
                builder.AddComponentParameter(1, "InitialDirection", initialDirection.Value);
            }
            builder.AddComponentParameter(2, "SortBy", sortBy);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(b => b.AddContent(0, text)));
            builder.CloseComponent();
        }

        /// <summary>
        /// A model with an operating version gets a clickable preview inside a tooltip, and
        /// clicking it opens the configurator. Otherwise the cell holds a bare PreviewImage with no
        /// parameters. Both branches key the component by ModelId, so sorting or filtering keeps
        /// each image component with its own model.
        /// </summary>
        private RenderFragment PreviewCell(Element context)
        {
            if (context.OperatingVersionId.HasValue)
            {
                return builder =>
                {
                    builder.OpenComponent<CfTooltip>(0);
                    builder.AddComponentParameter(1, "Text", Language.Texts.Admin.Models.List.Tooltip.ClickToPreview);
                    builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(b =>
                    {
                        b.OpenComponent<PreviewImage>(0);
                        b.AddComponentParameter(1, "ImageUrl", context.PreviewUrl);
                        b.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create(this, () => ShowConfigurator(context.ModelId)));
                        b.AddComponentParameter(3, "Processing", false);
                        b.SetKey(context.ModelId);
                        b.CloseComponent();
                    }));
                    builder.CloseComponent();
                };
            }

            return builder =>
            {
                builder.OpenComponent<PreviewImage>(0);
                builder.SetKey(context.ModelId);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Builds a column with two lines. The first holds an optional status marker and a link to
        /// the model details. The second, shown only when VersionAddedBy is set, reads "name
        /// (formatted timestamp)".
        /// </summary>
        private RenderFragment OperatingVersionCell(Element context)
        {
            return builder =>
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "style", "display: flex; flex-direction: column");
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "style", "display: flex; flex-direction: row");
                // The Processing state shows a spinner and ProcessingFailed shows an error icon,
                // each followed by a 5px spacer. The two branches use different sequence numbers
                // so the diff can tell them apart.
                if (context.Processing == GetModelsResponse.ProcessingStates.Processing)
                {
                    builder.OpenComponent<MudProgressCircular>(4);
                    builder.AddComponentParameter(5, "Size", Size.Small);
                    builder.AddComponentParameter(6, "Color", Color.Primary);
                    builder.AddComponentParameter(7, "Indeterminate", true);
                    builder.CloseComponent();
                    builder.AddMarkupContent(8, "<div style=\"width: 5px\"></div>");
                }
                else if (context.Processing == GetModelsResponse.ProcessingStates.ProcessingFailed)
                {
                    builder.OpenComponent<MudIcon>(9);
                    builder.AddComponentParameter(10, "Icon", Icons.Material.Filled.Error);
                    builder.AddComponentParameter(11, "Color", Color.Error);
                    builder.AddComponentParameter(12, "Size", Size.Medium);
                    builder.CloseComponent();
                    builder.AddMarkupContent(13, "<div style=\"width: 5px\"></div>");
                }
                builder.OpenComponent<ActionLink>(14);
                builder.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create(this, () => ShowModelDetails(context.ModelId)));
                // An operating version of 0 shows the None text. For example, 3 shows the
                // localized word for version followed by " 3".
                builder.AddComponentParameter(16, "Text", context.OperatingVersion == 0
                    ? LanguageCommon.Generic_words.None
                    : LanguageCommon.Generic_words.Version + " " + context.OperatingVersion);
                builder.CloseComponent();
                builder.CloseElement();

                if (!string.IsNullOrEmpty(context.VersionAddedBy))
                {
                    builder.OpenElement(17, "div");
                    builder.AddAttribute(18, "class", "small-text");
                    builder.AddContent(19, context.VersionAddedBy);
                    builder.AddContent(20, " (");
                    builder.AddContent(21, Language.FormatDateTime(context.VersionAddedTimestamp));
                    builder.AddContent(22, ")");
                    builder.CloseElement();
                }
                builder.CloseElement();
            };
        }

        #endregion

        #region Dependency Injections

        [Inject] private ILanguageService Language { get; set; } = null!;
        [Inject] private ISnackbar Snackbar { get; set; } = null!;
        [Inject] private IWebImageResourceApi WebImageResourceApi { get; set; } = null!;
        [Inject] private IDialogService DialogService { get; set; } = null!;
        [Inject] private IAdminModelAccessPoliciesApi ModelAccessPoliciesApi { get; set; } = null!;
        [Inject] private IAdminModelsApi ModelsApi { get; set; } = null!;
        [Inject] private NavigationManager NavigationManager { get; set; } = null!;

        #endregion

        /// <summary>
        /// The row view model. It is mutable so that a refresh can update existing instances in
        /// place, and selection depends on its reference identity.
        /// </summary>
        public class Element
        {
            public int ModelId { get; set; }
            public string Name { get; set; } = null!;
            public string? PreviewUrl { get; set; }
            public int? OperatingVersionId { get; set; }
            public int OperatingVersion { get; set; }
            public GetModelsResponse.ProcessingStates Processing { get; set; }
            public string Description { get; set; } = null!;
            public string AccessPolicy { get; set; } = null!;
            public string? VersionAddedBy { get; set; }
            public DateTimeOffset VersionAddedTimestamp { get; set; }
        }
    }
}
