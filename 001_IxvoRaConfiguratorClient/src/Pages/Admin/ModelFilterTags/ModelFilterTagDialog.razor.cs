/*
 * Shows a MudBlazor dialog for adding or renaming a model filter tag and returns whether a tag was
 * saved. Callers open it through ShowAsAdd or ShowAsEdit, which pass a TagId of 0 or an existing
 * id and await a bool result. When the id is nonzero, initialization loads the current name.
 * Saving sends the id and name to the update-or-create API unless the name is unchanged. The
 * dialog closes with true after a successful or no-op save and with false on cancel.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.ModelFilterTags;

public partial class ModelFilterTagDialog : DialogBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = default!;

    [Parameter] public int TagId { get; set; }

    private bool IsEditMode => TagId > 0;

    [Inject] private IAdminModelFilterTagsApi AdminModelFilterTagsApi { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;

    private bool formIsValid = true; private string[] formErrors = []; 
    private MudForm form = default!;
    /// <summary>
    /// Ordinal comparison against the loaded name. In add mode both start empty, so an empty name
    /// counts as unchanged.
    /// </summary>
    private bool IsSameName => string.Equals(tagNameFromLoad, tagName);
    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    private string tagName = "";
    private string tagNameFromLoad = "";


    protected override async Task OnInitializeDialogAsync()
    {
        if (TagId != 0)
        {
            var tag = await AdminModelFilterTagsApi.GetModelFilterTag(TagId);

            tagName = tag.Tag.Name;
            tagNameFromLoad = tag.Tag.Name;
        }
    }

    private async Task OnSave()
    {
        // When the form is invalid, nothing is sent and the dialog stays open.
        if (formIsValid)
        {
            // An unchanged name skips the API call but still closes with true.
            if (!IsSameName)
            {
                await CreateOrUpdateTag();
            }
            else
            {
                MudDialog.Close(DialogResult.Ok(true));
            }
        }

        StateHasChanged();
    }

    private void OnCancel()
    {
        MudDialog.Close(DialogResult.Ok(false));
    }

    private async Task CreateOrUpdateTag()
    {
        await LoadingOrSavingTask(async () =>
        {
            var result = await AdminModelFilterTagsApi.UpdateOrCreateModelFilterTag(new UpdateModelFilterTagsRequest
            {
                Id = TagId,
                Name = tagName
            });
            // The property pattern also rejects a null result.
            if (result is { Success: true })
            {
                if (!IsEditMode)
                {
                    Snackbar.Add(Language.Texts.Admin.ModelFilterTags.Dialog.Add_Tag.Snackbar.New_tag_created(tagName), Severity.Success);
                }
                else
                {
                    Snackbar.Add(Language.Texts.Admin.ModelFilterTags.Dialog.Edit_Tag.Snackbar.Tag_updated, Severity.Success);
                }
                MudDialog.Close(DialogResult.Ok(true));
            }
            else if (result is { Error: UpdateModelFilterTagsResponseErrors.TagAlreadyExist })
            {
                // Only TagAlreadyExist gets a message. Any other failure leaves the dialog open
                // with no feedback.
                Snackbar.Add(Language.Texts.Admin.ModelFilterTags.Dialog.AddEditTagCommon.Validation.AlreadyExist, Severity.Error);
            }
        });
    }

    private string? ValidateTag(string arg)
    {
        var minLength = 3;
        if (arg.Length < minLength)
        {
            // The message reports minLength - 1, which is 2 here: "abc" passes and "ab" fails.
            return Language.Texts.Common.Dialog.Validators.Minimum_length(Language.Texts.Common.Generic_words.Name, (minLength - 1).ToString());
        }
        return null;
    }

    public static async Task<bool> ShowAsAdd(IDialogService dialogService, string title)
    {
        var parameters = new DialogParameters()
        {
            { nameof(TagId), 0 },
        };

        var dialogRef = await dialogService.Show<ModelFilterTagDialog>(title, parameters, GetDialogOptions()).Result;
        // The cast needs Data to be a bool, which OnSave and OnCancel supply when they close the
        // dialog.
        return (bool)dialogRef.Data;
    }

    public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title, int tagId)
    {
        var parameters = new DialogParameters()
        {
            { nameof(TagId), tagId },
        };

        var dialogRef = await dialogService.Show<ModelFilterTagDialog>(title, parameters, GetDialogOptions()).Result;
        return (bool)dialogRef.Data;
    }


    private static DialogOptions GetDialogOptions()
    {
        // The close button and backdrop clicks are turned off, so the shown close paths are Save
        // and Cancel.
        return new DialogOptions()
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.Small,
            BackdropClick = false
        };
    }

}
