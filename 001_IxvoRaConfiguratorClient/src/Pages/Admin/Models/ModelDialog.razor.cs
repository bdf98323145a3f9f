/*
 * Shows a MudBlazor dialog that creates a model when ModelId is 0 and edits the model with that id
 * otherwise. On initialization it loads the filter tag and access policy choices from the server
 * and, for an edit, the model's current data. The form binds to local fields, and OnSave copies
 * them back into the data object before sending it to the server. The caller's task resolves true
 * only when a save passes server validation, because only that path closes the dialog with
 * Ok(true).
 */
using System.Collections.Immutable;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Client.Pages.Admin.Models;

/// <summary>
/// Creates or edits a model: name, display name, description, filter tags, access policy and note.
/// </summary>
public partial class ModelDialog : DialogBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = default!;

    [Parameter] public int ModelId { get; set; }

    [Inject] private IAdminModelsApi ModelsApi { get; set; } = default!;
    [Inject] private IAdminModelAccessPoliciesApi ModelAccessPoliciesApi { get; set; } = default!;

    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    /// <summary>
    /// Starts with empty Name and Note so a new model binds to non-null strings; an edit replaces
    /// the whole object with the one loaded from the server.
    /// </summary>
    private ModelDialogData data = new() { Name = "", Note = "" };
    private string? nameError;
    private ImmutableList<CfSelectOption<string>> availableFilterTags = ImmutableList<CfSelectOption<string>>.Empty;
    private ImmutableHashSet<string> selectedFilterTags = ImmutableHashSet<string>.Empty;
    private List<CfSelectOption<int>> accessPolicyOptions = [];
    /// <summary>
    /// 0 stands for the "none" option placed first in accessPolicyOptions, and it maps to a null
    /// ModelAccessPolicyId in both directions.
    /// </summary>
    private int accessPolicyId;

    public static async Task<bool> ShowAsCreate(IDialogService dialogService, string title) =>
        await Show(dialogService, title, 0);

    public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title, int modelId) =>
        await Show(dialogService, title, modelId);

    private static async Task<bool> Show(IDialogService dialogService, string title, int modelId)
    {
        var parameters = new DialogParameters { { nameof(ModelId), modelId } };
        // With no close button and no backdrop click, the dialog can only be closed through OnSave
        // or OnCancel.
        var options = new DialogOptions
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.Small,
            BackdropClick = false
        };
        var result = await (await dialogService.ShowAsync<ModelDialog>(title, parameters, options)).Result;
        // Cancel yields Canceled true, and a successful save closes with Data true, so only a
        // saved model makes this return true.
        return result is { Canceled: false, Data: true };
    }

    protected override async Task OnInitializeDialogAsync()
    {
        var filterTags = await ModelsApi.GetAvailableModelFilterTags();
        availableFilterTags = filterTags.Select(t => new CfSelectOption<string>(t, t)).ToImmutableList();

        var policies = await ModelAccessPoliciesApi.GetModelAccessPolicies();
        // The "none" entry with value 0 comes first, followed by each policy in server order; a
        // policy without a name gets an empty label.
        accessPolicyOptions = [new(0, Language.Texts.Admin.Models.Dialog.Edit_Model.AccessPolicyNone), .. policies.AccessPolicies.Select(p => new CfSelectOption<int>(p.Id, p.Name ?? ""))];

        if (ModelId != 0)
        {
            data = await ModelsApi.EditModel_Begin(ModelId);
            selectedFilterTags = data.FilterTags.ToImmutableHashSet();
            // A null policy id becomes 0, which selects the "none" option.
            accessPolicyId = data.ModelAccessPolicyId.GetValueOrDefault();
        }
    }

    private async Task OnSave()
    {
        data.FilterTags = selectedFilterTags.ToList();
        // The reverse of the load mapping: a selection of 0 is sent as null, and 7 is sent as 7.
        data.ModelAccessPolicyId = accessPolicyId == 0 ? null : accessPolicyId;
        await LoadingOrSavingTask(async () =>
        {
            ModelDialogValidation validation;
            if (ModelId == 0)
            {
                var response = await ModelsApi.CreateModel(data);
                validation = response.Validation;
                if (validation.Valid)
                    Snackbar.Add(Language.Texts.Admin.Models.Dialog.New_Model.Snackbar.New_model_created(data.Name), Severity.Success);
            }
            else
            {
                var response = await ModelsApi.EditModel_Save(ModelId, data);
                validation = response.Validation;
                if (validation.Valid)
                    Snackbar.Add(Language.Texts.Admin.Models.Dialog.Edit_Model.Snackbar.Changes_to_model_saved(data.Name), Severity.Success);
            }

            // Only an Invalid name error sets a message; any other value clears a message left
            // over from an earlier attempt.
            nameError = validation.TitleError switch
            {
                ModelDialogValidation.NameErrors.Invalid => LanguageCommon.Dialog.Validators.InvalidName,
                _ => null
            };
            // On failure the dialog stays open with the error shown, so the user can correct the
            // input and save again.
            if (validation.Valid)
                MudDialog.Close(DialogResult.Ok(true));
        });
    }

    private void OnCancel()
    {
        MudDialog.Cancel();
    }
}
