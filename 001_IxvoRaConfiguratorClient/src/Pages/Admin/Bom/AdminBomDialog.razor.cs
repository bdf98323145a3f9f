/*
 * Runs a dialog that creates a new BOM settings record or edits an existing one, chosen by whether
 * BomId is set. On start it either loads the record through the BOM admin API into local fields or
 * fills in defaults. The user then reorders, edits, adds or removes columns in a working list, and
 * the column add and edit steps open their own sub-dialogs. OnSave builds a BomSettings from the
 * fields, sends it to UpdateBom or CreateBom, and either closes the dialog or shows the returned
 * name error.
 */
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Utils;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.Bom;

public partial class AdminBomDialog : DialogBase
{
    [Inject] private IAdminBomsApi BomsApi { get; set; } = null!;
    [Inject] private IClipboardService ClipboardService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;
    
    [CascadingParameter] private MudDialogInstance? MudDialog { get; set; }
    
    [Parameter] public int? BomId { get; set; }
    
    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;
    private ILanguageTexts.IAdmin.IBoms.IDialog LangDialog => Language.Texts.Admin.Boms.Dialog;
    
    private bool IsEditMode => BomId != null;

    /// <summary>
    /// Starts true and keeps that value until initialization runs; it is then set from IsDefault
    /// for a loaded BOM and to false for a new one.
    /// </summary>
    private bool           locked       = true;
    private string         name         = "";
    private string         displayName  = "";
    private string?        nameError;
    /// <summary>
    /// Stays at the enum's default value until initialization sets it from the loaded record or to
    /// FirstLevelOnly.
    /// </summary>
    private BomSettings.BomViews     bomView;
    private List<CfSelectOption<BomSettings.BomViews>> bomViewOptions = null!;
    private List<BomSettings.Column> bomColumns = new();

    private void InitBomViewOptions()
    {
        // The options are rebuilt from the language texts on each initialization, so their labels
        // follow the current language.
        bomViewOptions =
        [
            new CfSelectOption<BomSettings.BomViews>(BomSettings.BomViews.PartsOnly, LangDialog.BomViews.Parts_only),
            new CfSelectOption<BomSettings.BomViews>(BomSettings.BomViews.FirstLevelOnly, LangDialog.BomViews.First_level_only),
            new CfSelectOption<BomSettings.BomViews>(BomSettings.BomViews.AllLevels, LangDialog.BomViews.All_levels)
        ];
    }

    private async Task OnBomColumnMoveUp(int columnIndex)
    {
        // Index 0 has no entry above it, so the call does nothing.
        if (columnIndex > 0)
        {
            bomColumns.Swap(columnIndex - 1, columnIndex);
            StateHasChanged();
        }
    }    
    
    private async Task OnBomColumnMoveDown(int columnIndex)
    {
        // The last index has no entry below it; for 3 columns, only indexes 0 and 1 can move down.
        if (columnIndex < bomColumns.Count - 1)
        {
            bomColumns.Swap(columnIndex + 1, columnIndex);
            StateHasChanged();
        }
    }

    private async Task OnBomColumnEdit(int columnIndex)
    {
        // The edited column's own name is left out of the list; for columns A, B and C, editing
        // index 1 passes [A, C].
        var existingNames = bomColumns.Select((c, i) => (c, i)).Where(c => c.i != columnIndex).Select(c => c.c.Name).ToList();
        var column = await AdminBomColumnDialog.ShowAsEdit(DialogService, LanguageCommon.Generic_words.Edit + " " + LanguageCommon.Generic_words.Column, bomColumns[columnIndex], existingNames);

        // A null result means the sub-dialog returned no column, and the list is left unchanged.
        if (column != null)
        {
            bomColumns[columnIndex] = column;
            StateHasChanged();
        }
    }    
    
    private async Task OnBomColumnDelete(int columnIndex)
    {
        bomColumns.RemoveAt(columnIndex);
        StateHasChanged();
    }
    
    private async Task OnBomColumnAdd()
    {
        var existingNames = bomColumns.Select(c => c.Name).ToList();
        var column = await AdminBomColumnDialog.ShowAsAdd(DialogService, LanguageCommon.Generic_words.New + " " + LanguageCommon.Generic_words.Column, existingNames);

        if (column != null)
        {
            bomColumns.Add(column);
            StateHasChanged();
        }
    }

    protected override async Task OnInitializeDialogAsync()
    {
        InitBomViewOptions();
        
        if (BomId != null)
        {
            // A failed load ends initialization here, so the fields keep the values they had
            // before.
            var response = await BomsApi.GetBom(BomId.Value);
            var settings = response.Settings;
            
            name         = settings.Name;
            displayName  = settings.DisplayName ?? "";
            bomView      = settings.BomView;
            // The copy to a new list means reordering and editing here leave the response's own
            // collection untouched.
            bomColumns   = settings.Columns.ToList();
            locked       = response.IsDefault;
        }
        else
        {
            name        = "";
            displayName = "";
            bomView     = BomSettings.BomViews.FirstLevelOnly;
            bomColumns  = new List<BomSettings.Column>();
            locked      = false;
        }
    }

    private BomSettings GetBomSettings()
    {
        return new BomSettings
        {
            Name        = name?.Trim() ?? "",
            DisplayName = string.IsNullOrWhiteSpace(displayName) ? null : displayName.Trim(),
            BomView     = bomView,
            Columns     = bomColumns.ToList(),
        };
    }
    
    private async Task OnSave()
    {
        await LoadingOrSavingTask(async () =>
        {
            // The trim is applied to the fields as well, so the form shows the trimmed text even
            // when the save fails.
            name = name.Trim();
            displayName = displayName.Trim();

            // Clearing the error before the call lets a second save remove a stale message.
            nameError = null;

            StateHasChanged();
            
            var bomSettings = GetBomSettings();
            
            if (BomId != null)
            {
                var response = await BomsApi.UpdateBom(BomId.Value, bomSettings);

                if (response.Success)
                {
                    // On success the dialog closes with result 0, and the callers ignore that
                    // value.
                    MudDialog!.Close(DialogResult.Ok(0));
                }
                else
                {
                    ShowError(response.Error);
                }
            }
            else
            {
                var response = await BomsApi.CreateBom(bomSettings);

                if (response.Success)
                {
                    MudDialog!.Close(DialogResult.Ok(0));
                }
                else
                {
                    ShowError(response.Error);
                }
            }
        });
    }

    private void ShowError(BomErrors error)
    {
        switch (error)
        {
            case BomErrors.Name_InUse: nameError = LanguageCommon.Dialog.Validators.Name_already_exists; break;
            case BomErrors.Name_Invalid:      nameError = LanguageCommon.Dialog.Validators.InvalidName; break;
            // Any error code other than the two name errors throws instead of being shown.
            default:                          throw new ArgumentOutOfRangeException(nameof(error), error, null);
        }
        
        StateHasChanged();
    }

    private void OnCancel()
    {
        MudDialog!.Cancel();
    }
    
    public static async Task ShowAsAdd(IDialogService dialogService, string title)
    {
        // This waits until the dialog closes and then discards the result.
        var dialog = await dialogService.Show<AdminBomDialog>(title, new DialogParameters { [nameof(BomId)] = null }, GetDialogOptions()).Result;
    }

    public static async Task ShowAsEdit(IDialogService dialogService, string title, int bomId)
    {
        var dialog = await dialogService.Show<AdminBomDialog>(title, new DialogParameters { [nameof(BomId)] = bomId }, GetDialogOptions()).Result;
    }

    /// <summary>
    /// The header close button is hidden and backdrop clicks do not close the dialog, so the form
    /// closes through its own save and cancel actions.
    /// </summary>
    private static DialogOptions GetDialogOptions() => 
        new()
        {
            CloseButton         = false,
            Position            = DialogPosition.Center,
            FullWidth           = true,
            MaxWidth            =  MaxWidth.ExtraExtraLarge,
            BackdropClick = false,
        };
}
