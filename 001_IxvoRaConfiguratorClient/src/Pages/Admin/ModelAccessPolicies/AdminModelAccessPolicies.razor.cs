/*
 * An admin page that lists model access policies in a searchable, sortable, multi-select table,
 * with buttons to add, edit and delete them. The UI is built by hand in BuildRenderTree and its
 * render-fragment helpers. The search text and the selected rows live in fields that child
 * components write back through callbacks. The first load, and each successful add, edit or
 * delete, goes through RefreshElementsFromServer. That method rebuilds the row list from the
 * server response and keeps earlier selections, matched by id.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;
using System.Diagnostics.CodeAnalysis;


namespace IxvoRa.Configurator.Client.Pages.Admin.ModelAccessPolicies;

[Route("/admin/model-access-policies")]
[Layout(typeof(AdminPageBase))]
[Authorize]
[SuppressMessage("Major Code Smell", "S101:Types should be named in PascalCase", Justification = "Want the generated names to start with Admin")]
public class AdminModelAccessPolicies : ComponentBase
{
    /// <summary>
    /// Reads the texts from the injected language service on every access, so each render uses
    /// whatever language the service currently holds.
    /// </summary>
    private ILanguageTexts.IAdmin.IModel_Access_Policies LanguageModelAccessPolicies
    {
        get { return Language.Texts.Admin.Model_Access_Policies; }
    }

    private ILanguageTexts.ICommon LanguageCommon
    {
        get { return Language.Texts.Common; }
    }

    /// <summary>
    /// Supplied by an ancestor component, and the loading and initialization calls below go through
    /// it. If no ancestor provides it, the default! value stays null and OnInitializedAsync fails.
    /// </summary>
    [CascadingParameter] private AdminPageBase AdminPage { get; set; } = default!;

    /// <summary>
    /// An element in the admin model access policies table
    /// </summary>
    public class Element
    {
        /// <summary> Id of this element</summary>
        public int Id { get; set; }

        /// <summary> Name of this element</summary>
        public string Name { get; set; } = "";
    }

    /// <summary>
    /// Sequence numbers are fixed literals per call site so Blazor's diff can match frames between
    /// renders. They restart at zero inside each RenderFragment because every fragment gets its own
    /// builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AdminPageTitle>(0);
        builder.AddComponentParameter(1, "Title", LanguageModelAccessPolicies.Title);
        builder.CloseComponent();

        builder.OpenComponent<AdminTableContainer>(2);
        // Search text is two-way bound. The container gets the current string and writes changes
        // back through the callback. Because the callback is created with this component as
        // receiver, the component re-renders, and the table is filtered again with the new text.
        builder.AddComponentParameter(3, "SearchText", searchString);
        builder.AddComponentParameter(4, "SearchTextChanged",
            EventCallback.Factory.Create<string>(this, value => searchString = value));
        builder.AddComponentParameter(5, "ButtonsContent", (RenderFragment)RenderButtons);
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)RenderTable);
        builder.CloseComponent();
    }

    /// <summary>
    /// The add and delete buttons above the table
    /// </summary>
    private void RenderButtons(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "Color", Color.Primary);
        builder.AddComponentParameter(2, "Variant", Variant.Filled);
        builder.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(OnAddButton)));
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content => content.AddContent(0, LanguageCommon.Buttons.Add)));
        builder.CloseComponent();

        builder.OpenComponent<ButtonBarSpace>(5);
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(6);
        builder.AddComponentParameter(7, "Color", Color.Primary);
        builder.AddComponentParameter(8, "Variant", Variant.Filled);
        // The delete button stays disabled until at least one row is checked. After a refresh,
        // only rows whose ids survived on the server remain in the selection.
        builder.AddComponentParameter(9, "Disabled", selectedElements.Count == 0);
        builder.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(OnDeleteButton)));
        builder.AddComponentParameter(11, "ChildContent", (RenderFragment)(content => content.AddContent(0, LanguageCommon.Buttons.Delete)));
        builder.CloseComponent();
    }

    /// <summary>
    /// The table with the model access policies
    /// </summary>
    private void RenderTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<Element>>(0);
        // The same list instance is passed on every render, so the in-place Clear and Add in
        // RefreshElementsFromServer show up on the next render.
        builder.AddComponentParameter(1, "Items", elements);
        builder.AddComponentParameter(2, "Hover", true);
        builder.AddComponentParameter(3, "SortLabel", "Sort By");
        // With unsorted disabled, a sort label cycles only between ascending and descending.
        builder.AddComponentParameter(4, "AllowUnsorted", false);
        builder.AddComponentParameter(5, "MultiSelection", true);
        builder.AddComponentParameter(6, "Elevation", 0);
        builder.AddComponentParameter(7, "SelectOnRowClick", false);
        builder.AddComponentParameter(8, "Filter", new Func<Element, bool>(SearchFilter));
        // Selection is two-way. The table hands back a whole set, which replaces the field, so
        // selectedElements cannot be readonly.
        builder.AddComponentParameter(9, "SelectedItems", selectedElements);
        builder.AddComponentParameter(10, "SelectedItemsChanged",
            EventCallback.Factory.Create<HashSet<Element>>(this, value => selectedElements = value));
        builder.AddComponentParameter(11, "HeaderContent", (RenderFragment)RenderTableHeader);
        builder.AddComponentParameter(12, "RowTemplate", (RenderFragment<Element>)RenderTableRow);
        builder.AddComponentParameter(13, "PagerContent", (RenderFragment)RenderTablePager);
        builder.CloseComponent();
    }

    private void RenderTableHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTh>(0);
        builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(header =>
        {
            header.OpenComponent<MudTableSortLabel<Element>>(0);
            header.AddComponentParameter(1, "InitialDirection", SortDirection.Descending);
            // The Id column starts descending and the Name column ascending.
            header.AddComponentParameter(2, "SortBy", new Func<Element, object>(x => x.Id));
            header.AddComponentParameter(3, "ChildContent", (RenderFragment)(label => label.AddContent(0, LanguageCommon.Generic_words.Id)));
            header.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTh>(2);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(header =>
        {
            header.OpenComponent<MudTableSortLabel<Element>>(0);
            header.AddComponentParameter(1, "InitialDirection", SortDirection.Ascending);
            header.AddComponentParameter(2, "SortBy", new Func<Element, object>(x => x.Name));
            header.AddComponentParameter(3, "ChildContent", (RenderFragment)(label => label.AddContent(0, LanguageCommon.Generic_words.Name)));
            header.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds one fragment per row. The closure captures that row's element, so each name link
    /// opens the edit dialog for its own id.
    /// </summary>
    private RenderFragment RenderTableRow(Element context) => builder =>
    {
        builder.OpenComponent<MudTd>(0);
        builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(cell => cell.AddContent(0, context.Id)));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(2);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<ActionLink>(0);
            cell.AddComponentParameter(1, "Text", context.Name);
            cell.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create(this, new Func<Task>(() => OnEdit(context.Id))));
            cell.CloseComponent();
        }));
        builder.CloseComponent();
    };

    private void RenderTablePager(RenderTreeBuilder builder)
    {
        // The pager is left out when the unfiltered list is empty. A search that hides every row
        // still shows it.
        if (elements.Count > 0)
        {
            builder.OpenComponent<AdminTablePager>(0);
            builder.CloseComponent();
        }
    }


    protected override async Task OnInitializedAsync()
    {
        // The initial load is handed to the admin page's initializer instead of running the fetch
        // directly.
        await AdminPage.InitializePageTask(async () =>
        {
            await RefreshElementsFromServer();
        });
    }

    /// <summary>
    /// Download data from the server and convert it to the table format
    /// </summary>
    private async Task RefreshElementsFromServer()
    {
        await AdminPage.LoadingOrSavingTask(async () =>
        {
            var responseData = await ModelAccessPoliciesApi.GetModelAccessPolicies();

            //Find the ids of the selected elements in the table prior to the update
            var selectedIds = selectedElements.Select(e => e.Id).ToHashSet();

            // Both collections are cleared in place. The table holds these same instances until it
            // hands back a new selection set.
            elements.Clear();
            selectedElements.Clear();

            foreach (var r in responseData.AccessPolicies)
            {
                var element = new Element { Id = r.Id, Name = r.Name };
                elements.Add(element);

                //Select the element if it was previously selected
                if (selectedIds.Contains(element.Id))
                    selectedElements.Add(element);
            }

        });
    }

    private async Task OnAddButton()
    {
        var dialogResult = await ModelAccessPolicyDialog
            .ShowAsAdd(DialogService, LanguageModelAccessPolicies.Dialog.AddEditModelAccessPolicy.Title(Language.Texts.Common.Generic_words.New));
        // A null result means nothing was added, and the table is not reloaded.
        if (dialogResult != null)
            //Added an element, reload from server
            await RefreshElementsFromServer();
    }

    private async Task OnEdit(int policyId)
    {
        // ShowAsEdit returns a bool, and a reload happens only when it is true.
        var dialogResult = await ModelAccessPolicyDialog
            .ShowAsEdit(DialogService, 
            LanguageModelAccessPolicies.Dialog.AddEditModelAccessPolicy.Title(
                Language.Texts.Common.Generic_words.Edit), policyId);

        //Edited an element, reload from server
        if (dialogResult)
            await RefreshElementsFromServer();
    }

    private async Task OnDeleteButton()
    {
        //Show a dialog to confirm the delete
        var filetypeIds = selectedElements.Select(e => e.Id).ToArray();

        // The server reports delete details for each selected id. The confirm dialog then returns
        // one flag per id, in the same order.
        var infoResponse = await ModelAccessPoliciesApi.GetConfirmDeleteInfoForModelAccessPolicies(filetypeIds);
        var confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, infoResponse);

        //Remove the policies that were not confirmed for deleting
        filetypeIds = filetypeIds.Where((_, index) => confirmResult[index]).ToArray();

        //If no elements left, don't continue to avoid this button from being reenabled while waiting
        if (filetypeIds.Length == 0)
            return;

        // The delete, the success message and the reload run inside one loading wrapper. The
        // reload opens a second wrapper of its own inside it.
        await AdminPage.LoadingOrSavingTask(async () =>
        { 
            await ModelAccessPoliciesApi.DeleteModelAccessPolicies(filetypeIds);
            
            // The count is the number of confirmed ids sent for deletion, for example "2" in the
            // case above.
            Snackbar.Add(
                Language.Texts.Admin.Model_Access_Policies.Dialog.Delete.SnackBar.Success(filetypeIds.Length.ToString()),
                Severity.Success
            );

            //Recreate the table
            await RefreshElementsFromServer();
        });
    }

    /// <summary>
    /// An empty string turns filtering off, so every row passes SearchFilter.
    /// </summary>
    private string searchString = "";

    private readonly List<Element> elements = [];

    /// <summary>
    /// Rows that are currently selected in the table.
    /// </summary>
    private HashSet<Element> selectedElements = new HashSet<Element>();

    /// <summary>
    /// Called by the table once per row. It does a case-insensitive, culture-invariant substring
    /// match on Name only, and ids are not searched. Example: the search "acc" matches "Guest
    /// Access" but not "Admins".
    /// </summary>
    private bool SearchFilter(Element element)
    {
        if (string.IsNullOrEmpty(searchString))
            return true;

        return element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase);
    }

    [Inject] private ILanguageService Language { get; set; } = default!;
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    /// <summary>
    /// Used for the policy list, the delete confirmation details and the delete call itself.
    /// </summary>
    [Inject] private IAdminModelAccessPoliciesApi ModelAccessPoliciesApi { get; set; } = default!;
    [Inject] private IAdminFileTypesApi FileTypesApi { get; set; } = default!;
    [Inject] private NavigationManager NavigationManager { get; set; } = default!;
}
