/*
 * Edits the display name of one custom field in a modal dialog and hands the field object back to
 * the caller. ShowAsEdit passes the field in as a parameter, and initialization records its
 * display name at load. Save and cancel both close the dialog with that same object. Cancel first
 * writes the recorded name back onto it. Save closes directly when the name matches the recorded
 * one.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

namespace IxvoRa.Configurator.Client.Pages.Admin.RFQ;

public partial class RequestForQuoteCustomFieldEditDialog : DialogBase
{
    bool formIsValid = true;
    string[] formErrors = [];
    MudForm form = null!;
    /// <summary>
    /// Display name captured at initialization; IsSameName compares against it and OnCancel writes
    /// it back.
    /// </summary>
    string displayNameFromLoad = "";

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;

    [Parameter]
    public CustomField? CustomFieldObject { get; set; }
    [Inject] private IAdminRFQApi AdminRFQApi { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;

    private bool IsSameName
    {
        get
        {
            // The two-string overload of string.Equals is ordinal, so a change in letter case
            // alone counts as a different name.
            return string.Equals(displayNameFromLoad, CustomFieldObject!.DisplayName);
        }
    }

    private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;

    protected override async Task OnInitializeDialogAsync()
    {
        if (CustomFieldObject != null)
        {
            displayNameFromLoad = CustomFieldObject.DisplayName;
        }
    }

    private async Task OnSave()
    {
        // An untouched form closes the dialog with the unchanged object.
        if (form.IsTouched == false)
        {
            MudDialog.Close(DialogResult.Ok(CustomFieldObject));
        }

        if (formIsValid)
        {
            // Only a changed name goes through UpdateRequestForQuoteCustomField; an unchanged one
            // closes the dialog with the object as it is.
            if (IsSameName == false)
            {
                await UpdateRequestForQuoteCustomField();
            }
            else
            {
                MudDialog.Close(DialogResult.Ok(CustomFieldObject));
            }
        }
        StateHasChanged();
    }

    private void OnCancel()
    {
        CustomFieldObject!.DisplayName = displayNameFromLoad;
        MudDialog.Close(DialogResult.Ok(CustomFieldObject));
    }

    private async Task UpdateRequestForQuoteCustomField()
    {
        await LoadingOrSavingTask(async () =>
        {
            var request = new UpdateRequestForQuoteCustomFieldRequest();
            // The field is identified by its Name as UniqueName, while DisplayName carries the
            // edited text.
            request.CustomFields.Add(new UpdateRequestForQuoteCustomFieldRequest.CustomFieldDTO() { UniqueName = CustomFieldObject!.Name, DisplayName = CustomFieldObject!.DisplayName } );

            MudDialog.Close(DialogResult.Ok(CustomFieldObject));
        });
    }

    private string? ValidateNameLength(string arg)
    {
        const int min = 1;

        // With min set to 1, only the empty string fails this check.
        if (arg.Length < min)
        {
            return Language.Texts.Common.Dialog.Validators.Minimum_length(Language.Texts.Common.Generic_words.Name, (min - 1).ToString());
        }

        return null;
    }

    public static async Task<CustomField?> ShowAsEdit(IDialogService dialogService, string title, CustomField? customField)
    {
        var parameters = new DialogParameters
        {
            { nameof(CustomFieldObject), customField }
        };

        // Awaiting Result means the call returns only after the dialog closes; Data is the object
        // passed to Close.
        var dialog = await dialogService.Show<RequestForQuoteCustomFieldEditDialog>(title, parameters, GetDialogOptions()).Result;
        return (CustomField?)dialog!.Data;
    }

    private static DialogOptions GetDialogOptions() => new()
    {
        CloseButton = false,
        Position = DialogPosition.Center,
        FullWidth = true,
        MaxWidth = MaxWidth.Small,
        BackdropClick = false
    };
}
