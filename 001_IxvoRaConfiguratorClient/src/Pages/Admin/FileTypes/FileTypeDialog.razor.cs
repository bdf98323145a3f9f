/*
 * A dialog for creating or editing a custom file type instance. On initialization it loads the
 * available sources and file types from the admin API, keeps only file types that allow custom
 * instances and only sources left with at least one, then either loads the existing instance
 * (nonzero FileTypeInstanceId) or preselects the first source and file type. A settings form held
 * in form supplies the settings data, and the settingsFormValid flag gates saving together with
 * the selection and the name. ShowAsAdd and ShowAsEdit open the dialog and turn its result into a
 * return value.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Admin.FileTypes.FileTypeForms;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Admin.FileUpload;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes;

public partial class FileTypeDialog : DialogBase
{
    #region Injections

    [Inject] private IAdminFileUploadApi FileUploadApi { get; set; }

    [Inject] private IAdminFileTypesApi FileTypesApi { get; set; }

    [Inject] private IDialogService DialogService { get; set; }

    #endregion

    #region Local fields

    /// <summary>
    /// Starts as an empty response and is replaced, then filtered, in OnInitializeDialogAsync.
    /// </summary>
    private GetAvailableFileTypesResponse availableFileTypes = new GetAvailableFileTypesResponse();
    private string name = "";
    private bool settingsFormValid;
    /// <summary>
    /// Used during initialization and on save without a null check, so it must be assigned before
    /// OnInitializeDialogAsync runs.
    /// </summary>
    private IFileTypeForm form;
    private CfSelectOption<GetAvailableFileTypesResponse.Source> selectedSource;
    private CfSelectOption<GetAvailableFileTypesResponse.FileType> selectedFileType;

    #endregion

    #region Parameters

    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    [Parameter] public int FileTypeInstanceId { get; set; }

    #endregion
    #region Get language

    private ILanguageTexts.IAdmin.IFiletypes LanguageFiletypes => Language.Texts.Admin.Filetypes;
    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;
    #endregion

    #region Event handling

    private bool IsEditMode()
    {
        // Zero means add mode, which is the value ShowAsAdd passes; any other value is the id of
        // the instance being edited.
        return FileTypeInstanceId != 0;
    }
    private bool AllInputsValid()
    {
        return selectedFileType != null && settingsFormValid && NameValid();
    }

    private bool NameValid()
    {
        // Whitespace-only names count as empty; for example "  " trims to length 0 and keeps save
        // disabled.
        return name.Trim().Length > 0;
    }
    #endregion
    private bool SaveEnabled()
    {
        // Save stays disabled while LoadingOrSaving is set, as well as until every input is valid.
        return !LoadingOrSaving && AllInputsValid();
    }

    private bool CancelEnabled()
    {
        return !LoadingOrSaving;
    }
    #region Local properties

    private CfSelectOption<GetAvailableFileTypesResponse.Source> SelectedSource
    {
        get => selectedSource;
        set
        {
            // Only a different value triggers the reset, so picking a new source switches the file
            // type to that source's first entry and re-renders.
            if (selectedSource != value)
            {
                selectedSource = value;
                SelectFirstFileType();
                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// Hosts the user's selected file type
    /// </summary>
    private CfSelectOption<GetAvailableFileTypesResponse.FileType> SelectedFileType
    {
        get => selectedFileType;
        set
        {
            if (selectedFileType != value)
            {
                selectedFileType = value;
                StateHasChanged();
            }
        }
    }
    #endregion

    #region Public interface

    public static async Task<int?> ShowAsAdd(IDialogService dialogService, string title)
    {
        // Zero puts the dialog into add mode.
        var parameters = new DialogParameters { ["FileTypeInstanceId"] = 0 };
        var dialog = await dialogService.Show<FileTypeDialog>(title, parameters, GetDialogOptions()).Result;

        if (dialog.Canceled)
        {
            return null;
        }

        // On OK the data is the new id that OnSave passes to DialogResult.Ok, so it is unboxed as
        // an int.
        return (int)dialog.Data;
    }

    public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title, int fileTypeInstanceId)
    {
        var parameters = new DialogParameters { ["FileTypeInstanceId"] = fileTypeInstanceId };
        var dialog = await dialogService.Show<FileTypeDialog>(title, parameters, GetDialogOptions()).Result;

        if (dialog.Canceled)
        {
            return false;
        }

        // Only reports whether the user saved, because the caller already knows the id.
        return true;
    }

    private static DialogOptions GetDialogOptions()
    {
        // With no close button and backdrop clicks disabled, the dialog is closed through its own
        // cancel and save actions.
        return new DialogOptions { CloseButton = false, Position = DialogPosition.Center, FullWidth = true, MaxWidth = MaxWidth.Small, BackdropClick = false };
    }

    #endregion

    #region MudDialogBase

    /// <inheritdoc/>
    protected override async Task OnInitializeDialogAsync()
    {
        availableFileTypes = await FileTypesApi.GetAvailableFileTypes();

        // Drops sources with no allowed type; for example a source with types A (not allowed) and
        // B (allowed) stays, while a source with only A is removed.
        availableFileTypes.Sources = availableFileTypes.Sources.Where(s => s.FileTypes
            .Any(ft => ft.AllowCustomInstances)).ToList();

        foreach (var source in availableFileTypes.Sources)
        {
            // Trims each remaining source to its allowed types, so in the example only B remains.
            source.FileTypes = source.FileTypes.Where(ft => ft.AllowCustomInstances).ToList();
        }

        if (FileTypeInstanceId != 0)
        {
            // Edit
            var fileType = await FileTypesApi.GetFileType(FileTypeInstanceId);
            name = fileType.Name;

            // Relies on the stored instance's file type key being present in the filtered lists.
            var source = availableFileTypes.Sources.FirstOrDefault(s => s.FileTypes.Any(ft => ft.Key == fileType.FileTypeKey));
            selectedSource = new CfSelectOption<GetAvailableFileTypesResponse.Source>(source, Language.Texts.GetTextById(source.Title));
            var ftype = source.FileTypes.FirstOrDefault(ft => ft.Key == fileType.FileTypeKey);
            selectedFileType = new CfSelectOption<GetAvailableFileTypesResponse.FileType>(ftype, ftype.Name);
            // Fills the form with the stored settings of the instance being edited.
            form.SetSettingsData(fileType.SettingsData);
        }
        else
        {
            // Add
            SelectFirstSource();
            SelectFirstFileType();
            // In add mode the form starts from its own defaults.
            form.SetSettingsDefault();
        }
    }

    private void SelectFirstSource()
    {
        var firstSource = availableFileTypes.Sources.FirstOrDefault();

        if (firstSource is not null)
        {
            // The option label is the localized text looked up by the source's Title id.
            selectedSource = new CfSelectOption<GetAvailableFileTypesResponse.Source>(firstSource, Language.Texts.GetTextById(firstSource.Title));
        }
        else
        {
            selectedSource = null;
        }
    }

    private void SelectFirstFileType()
    {
        if (selectedSource != null)
        {
            var firstFileType = selectedSource.Value.FileTypes.FirstOrDefault();
            // A source with no file types leaves the selection null, which keeps save disabled
            // through AllInputsValid.
            selectedFileType = firstFileType is null 
                ? null 
                : new CfSelectOption<GetAvailableFileTypesResponse.FileType>(firstFileType, firstFileType.Name);
        }
        else
        {
            selectedFileType = null;
        }
    }

    private void OnCancel()
    {
        MudDialog.Cancel();
    }

    private async void OnSave()
    {
        await LoadingOrSavingTask(async () =>
        {
            // Settings are read from the form when the user saves, not while they edit.
            var settingsData = form.GetSettingsData();

            if (FileTypeInstanceId == 0)
            {
                // Add
                var newFileTypeId = await FileTypesApi.CreateFileType(name, selectedFileType.Value.Key, settingsData);

                // Closing with the new id gives ShowAsAdd its return value.
                MudDialog.Close(DialogResult.Ok(newFileTypeId));
                Snackbar.Add($"New filetype '{name}' created.", Severity.Success);
            }
            else
            {
                // Edit
                await FileTypesApi.UpdateFileType(FileTypeInstanceId, name, settingsData);
                // The update sends no file type key, only the name and settings. The dialog closes
                // with the existing id, though ShowAsEdit only checks that it was not canceled.
                MudDialog.Close(DialogResult.Ok(FileTypeInstanceId));
                Snackbar.Add($"Filetype '{name}' updated.", Severity.Success);
            }
        });
    }

    #endregion
}
