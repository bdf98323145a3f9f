/*
 * An admin page that lists BOMs from IAdminBomsApi and lets the user add, edit, delete, reorder
 * and flag them for templates. Each change calls the server first and then reloads the whole list
 * with RefreshElementsFromServer. A foreground reload runs through AdminPage.LoadingOrSavingTask
 * and a background reload through AdminPage.BackgroundTask. Reloading reuses the existing Element
 * objects by BomId, so the selection set stays valid. ElementsFilter narrows the shown rows by the
 * search text.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Boms;

namespace IxvoRa.Configurator.Client.Pages.Admin.Bom;

[Authorize]
[Layout(typeof(AdminPageBase))]
[Route("/admin/boms")]
public partial class AdminBoms : ComponentBase
{
    [Inject]
    private ILanguageService Language { get; set; } = null!;

    [Inject]
    private ISnackbar Snackbar { get; set; } = null!;
    [Inject]
    private IDialogService DialogService { get; set; } = null!;

    [Inject]
    private IAdminBomsApi BomsApi { get; set; } = null!;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = null!;

    /// <summary>
    /// The flag is set on the server before the list is reloaded, so the reload shows the new
    /// UseForTemplates values.
    /// </summary>
    public async Task SetUseForTemplates(int bomId)
    {
        await AdminPage.LoadingOrSavingTask(async () =>
        {
            await BomsApi.SetUseForTemplates(bomId);
            await RefreshElementsFromServer(false);
        });
    }

    private string searchString = "";

    private readonly List<Element> elements = new List<Element>();

    /// <summary>
    /// Element does not override equality, so this set matches rows by reference. A row stays
    /// selected only if the same object is reused across refreshes.
    /// </summary>
    private HashSet<Element> selectedElements = new HashSet<Element>();

    [CascadingParameter]
    private AdminPageBase AdminPage { get; set; } = null!;

    /// <summary>
    /// A mutable row for one BOM. Its properties are overwritten in place on each refresh instead
    /// of being replaced.
    /// </summary>
    public class Element
    {
        public int BomId { get; set; }
        public bool IsDefault { get; set; }
        public string Name { get; set; } = null!;

        public string? DisplayName { get; set; }
        
        public bool UseForTemplates { get; set; }
    }

    protected override async Task OnInitializedAsync()
    {
        await AdminPage.InitializePageTask(async () =>
        {
            await RefreshElementsFromServer(false);
        });
    }

    private async Task RefreshElementsFromServer(bool isBackgroundRefresh)
    {
        if (isBackgroundRefresh)
        {
            // Ignore save lock for background refreshing
            await AdminPage.BackgroundTask(RefreshElementsFromServerNoLock);
        }
        else
        {
            // Use save lock for foreground refreshing. Most refreshes are from a save operation, so
            // use the save lock.
            await AdminPage.LoadingOrSavingTask(RefreshElementsFromServerNoLock);
        }
    }

    /// <summary>
    /// If a reload is already running, a second call returns at once without fetching anything.
    /// </summary>
    private bool refreshing = false;

    private async Task RefreshElementsFromServerNoLock()
    {
        if (refreshing)
        {
            return;
        }

        refreshing = true;
        try
        {
            var bomsResponse = await BomsApi.GetBoms();

            // Remember selected items
            var isSelected = new HashSet<Element>(selectedElements);

            // Remember keyed objects by Id for later matching
            var keyedById = elements.ToDictionary(v => v.BomId);

            // The old rows and selection were copied above, so both lists can be rebuilt from the
            // server response. For example, with BomIds 3 and 7 selected and a response of 3 and
            // 9, the selection becomes just 3. Row 9 is a new object and starts unselected, and 7
            // drops out.
            elements.Clear();
            selectedElements.Clear();
            foreach (var r in bomsResponse.Boms)
            {
                if (!keyedById.TryGetValue(r.BomId, out var ui))
                {
                    ui = new();
                }

                if (isSelected.Contains(ui))
                {
                    selectedElements.Add(ui);
                }

                ui.BomId = r.BomId;
                ui.IsDefault = r.IsDefault;
                ui.Name = r.Name;
                ui.DisplayName = r.DisplayName;
                ui.UseForTemplates = r.UseForTemplates;
                elements.Add(ui);
            }
        }
        finally
        {
            // Runs even if GetBoms throws, so the guard is released and the page re-renders either
            // way.
            refreshing = false;
            StateHasChanged();
        }
    }

    private async Task OnAdd()
    {
        // The list is reloaded after the dialog closes, whether or not anything was saved.
        await AdminBomDialog.ShowAsAdd(DialogService, $"{LanguageCommon.Generic_words.New} {LanguagePage.Dialog.Single_bom}");
        await RefreshElementsFromServer(false);
    }

    private async Task OnEdit(int bomId)
    {
        await AdminBomDialog.ShowAsEdit(DialogService, $"{LanguageCommon.Generic_words.Edit} {LanguagePage.Dialog.Single_bom}", bomId);
        await RefreshElementsFromServer(false);
    }

    private async Task OnDeleteSelected()
    {
        var selectedIds = selectedElements.Select(m => m.BomId).ToArray();

        var deleteInfoResponse = await AdminPage.LoadingOrSavingTask(() => BomsApi.GetConfirmDeleteInfo(selectedIds));
        // When the wrapped call gives back null, no dialog is shown and nothing is deleted.
        if (deleteInfoResponse is null)
        {
            return;
        }

        var confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, deleteInfoResponse);

        // The confirm results are matched to the ids by position. For example, ids [4, 8, 15] with
        // results [true, false, true] leave [4, 15].
        selectedIds = selectedIds.Where((_, index) => confirmResult[index]).ToArray();
        if (selectedIds.Length > 0)
        {
            await AdminPage.LoadingOrSavingTask(async () =>
            {
                await BomsApi.DeleteBoms(selectedIds);
                Snackbar.Add("Selected BOM's were deleted", Severity.Success);
            });
            await RefreshElementsFromServer(false);
        }
    }

    private bool ElementsFilter(Element element)
    {
        // An empty search shows every row.
        if (string.IsNullOrEmpty(searchString))
        {
            return true;
        }
        if (element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
        {
            return true;
        }
        if (element.DisplayName?.Contains(searchString, StringComparison.InvariantCultureIgnoreCase) ?? false)
        {
            return true;
        }
        // An id matches only when it equals the whole trimmed text. " 12 " matches BomId 12, but
        // "1" does not.
        if (element.BomId.ToString() == searchString.Trim())
        {
            return true;
        }
        return false;
    }

    private ILanguageTexts.IAdmin.IBoms LanguagePage => Language.Texts.Admin.Boms;
    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    private async Task OnMoveUp(int bomId)
    {
        await AdminPage.LoadingOrSavingTask(async () =>
        {
            await BomsApi.MoveUp(bomId);
            // Passes true so the reload goes through BackgroundTask, not a second
            // LoadingOrSavingTask inside the one already running.
            await RefreshElementsFromServer(true);
        });
    }

    private async Task OnMoveDown(int bomId)
    {
        await AdminPage.LoadingOrSavingTask(async () =>
        {
            await BomsApi.MoveDown(bomId);
            // Same pattern as OnMoveUp: a background reload inside the running save task.
            await RefreshElementsFromServer(true);
        });
    }
}
