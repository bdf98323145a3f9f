/*
 * Shows a MudBlazor dialog for adding or editing an API app registration, with its whole render
 * tree built by hand in code. On open, the init override loads the available scopes. In edit mode
 * it then fills the form from the stored registration and leaves the client secret null; in add
 * mode it has the server generate a fresh client id and secret. Form controls write straight back
 * into the private fields through callbacks, and OnSave packs those fields into one
 * UpdateOrCreateAppRegistrationRequest. A null clientSecret means no secret is held on the client,
 * and that state switches the secret field, its icon and the hint text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Client.Pages.Admin.ApiAppRegistrations;

/// <summary>
/// Dialog component opened through ShowAsAdd or ShowAsEdit, which pass the single
/// ApiAppRegistrationId parameter that selects add or edit behaviour.
/// </summary>
public class ApiAppRegistrationDialog
    : DialogBase
{
    #region Dependencies

    [Inject]
    private IAdminApiAppRegistrationsApi ApiAppRegistrationsApi { get; set; }
    [Inject]
    private IClipboardService ClipboardService { get; set; }
    [Inject]
    private ISnackbar Snackbar { get; set; }
    [Inject]
    private IDialogService DialogService { get; set; }

    #endregion

    #region Input & output model

    [CascadingParameter] MudDialogInstance MudDialog { get; set; }

    /// <summary>
    /// Null selects add mode and a value selects edit mode. It drives IsEditMode, the branch taken
    /// in initialization, the request Id on save and which success message is shown.
    /// </summary>
    [Parameter] public int? ApiAppRegistrationId { get; set; }

    private string name = "";
    private string note = "";
    private string clientId = "";
    /// <summary>
    /// Starts empty. After initialization it is null in edit mode or the generated secret in add
    /// mode, and OnClientSecretIconClick can later fill it. Its null or non-null state chooses the
    /// masked text, input type, icon and hint, and it is sent unchanged in the save request.
    /// </summary>
    private string clientSecret = "";
    private List<ScopeViewModel> scopes = new();

    #endregion

    #region Input validation

    /// <summary>
    /// Null means no error. OnSave clears it before each request and sets it from the server error
    /// code, and the name field shows it as its error text.
    /// </summary>
    private string nameError;

    #endregion

    #region Settable properties for the form

    private bool active;
    /// <summary>
    /// User id chosen in the user picker. It is null for a new registration and sent as
    /// DefaultAuthenticatedUserId on save.
    /// </summary>
    private int? defaultAuthenticatedUser;

    #endregion

    #region View model

    private bool IsEditMode => ApiAppRegistrationId.HasValue;

    #endregion

    #region Language texts

    private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog LanguageDialog => Language.Texts.Admin.Api_App_Registrations.Dialog;
    private IxvoRa.Configurator.Language.ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    #endregion

    #region Layout

    /// <summary>
    /// Root frame is a MudDialog without gutters. Content and action buttons are supplied as render
    /// fragments so each part can be built in its own method.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddComponentParameter(1, "Gutters", false);
        builder.AddAttribute(2, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddAttribute(3, "DialogActions", (RenderFragment)BuildDialogActions);
        builder.CloseComponent();
    }

    /// <summary>
    /// Blocked and Progress are both bound to the base class's LoadingOrSaving value, so the form
    /// is covered by the progress container during the async work started through
    /// LoadingOrSavingTask.
    /// </summary>
    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ProgressContainer>(0);
        builder.AddComponentParameter(1, "Blocked", LoadingOrSaving);
        builder.AddComponentParameter(2, "Progress", LoadingOrSaving);
        builder.AddComponentParameter(3, "SpacingBeforeContent", true);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(progressBuilder =>
        {
            progressBuilder.OpenComponent<ScrollPanel>(5);
            // Caps the scrollable form at the viewport height minus 300px, so long scope lists
            // scroll inside the dialog.
            progressBuilder.AddComponentParameter(6, "MaxHeight", "calc(100vh - 300px)");
            progressBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(scrollBuilder =>
            {
                scrollBuilder.OpenComponent<MarginBox>(8);
                scrollBuilder.AddComponentParameter(9, "Left", "20px");
                scrollBuilder.AddComponentParameter(10, "Right", "20px");
                scrollBuilder.AddAttribute(11, "ChildContent", (RenderFragment)BuildFormFields);
                scrollBuilder.CloseComponent();
            }));
            progressBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Sequence numbers here are fixed literals that differ for each frame position, so the render
    /// diff can match frames between renders. A new field needs its own unused numbers rather than
    /// reusing existing ones.
    /// </summary>
    private void BuildFormFields(RenderTreeBuilder builder)
    {
        // Active
        builder.OpenComponent<CfCheckBox>(0);
        builder.AddComponentParameter(1, "Dense", true);
        builder.AddComponentParameter(2, "Label", LanguageCommon.Generic_words.Active);
        builder.AddComponentParameter(3, "LeftMarginAlign", true);
        builder.AddComponentParameter(4, "Checked", active);
        builder.AddComponentParameter(5, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => active = value));
        builder.CloseComponent();

        // Name
        builder.OpenComponent<CfFormField>(6);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<MudTextField<string>>(8);
            // A zero-width space, so the helper text is non-empty but shows nothing visible.
            fieldBuilder.AddComponentParameter(9, "HelperText", "\u200B");
            fieldBuilder.AddComponentParameter(10, "Label", LanguageCommon.Generic_words.Name);
            // Error state follows nameError: it is shown only while a server validation message is
            // stored.
            fieldBuilder.AddComponentParameter(11, "Error", nameError != null);
            fieldBuilder.AddComponentParameter(12, "ErrorText", nameError);
            fieldBuilder.AddComponentParameter(13, "Variant", Variant.Text);
            // With Immediate set, name is updated as the user types rather than only when the
            // field loses focus.
            fieldBuilder.AddComponentParameter(14, "Immediate", true);
            fieldBuilder.AddComponentParameter(15, "Value", name);
            fieldBuilder.AddComponentParameter(16, "ValueChanged", EventCallback.Factory.Create<string>(this, value => name = value));
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // Client id
        builder.OpenComponent<CfFormField>(17);
        builder.AddAttribute(18, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<MudTextField<string>>(19);
            fieldBuilder.AddComponentParameter(20, "HelperText", "\u200B");
            fieldBuilder.AddComponentParameter(21, "ReadOnly", true);
            fieldBuilder.AddComponentParameter(22, "Label", LanguageDialog.ClientId);
            fieldBuilder.AddComponentParameter(23, "Immediate", true);
            fieldBuilder.AddComponentParameter(24, "OnAdornmentClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCopyClientId));
            fieldBuilder.AddComponentParameter(25, "Adornment", Adornment.End);
            fieldBuilder.AddComponentParameter(26, "AdornmentIcon", Icons.Material.Filled.ContentCopy);
            fieldBuilder.AddComponentParameter(27, "Variant", Variant.Outlined);
            fieldBuilder.AddComponentParameter(28, "Value", clientId);
            fieldBuilder.AddComponentParameter(29, "ValueChanged", EventCallback.Factory.Create<string>(this, value => clientId = value));
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // Client secret
        builder.OpenComponent<CfFormField>(30);
        builder.AddAttribute(31, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<MudTextField<string>>(32);
            // Only a mask or "N/A" is rendered and no ValueChanged is wired, so the real secret
            // never enters the input. The adornment click is the only way to act on it.
            fieldBuilder.AddComponentParameter(33, "Value", clientSecret != null ? "********************" : "N/A");
            fieldBuilder.AddComponentParameter(34, "HelperText", "\u200B");
            fieldBuilder.AddComponentParameter(35, "ReadOnly", true);
            fieldBuilder.AddComponentParameter(36, "Label", LanguageDialog.ClientSecret);
            fieldBuilder.AddComponentParameter(37, "Immediate", true);
            fieldBuilder.AddComponentParameter(38, "InputType", clientSecret != null ? InputType.Password : InputType.Text);
            fieldBuilder.AddComponentParameter(39, "OnAdornmentClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClientSecretIconClick));
            fieldBuilder.AddComponentParameter(40, "Adornment", Adornment.End);
            // The icon shows the action OnClientSecretIconClick will take: copy when a secret is
            // held, regenerate when it is null.
            fieldBuilder.AddComponentParameter(41, "AdornmentIcon", clientSecret != null ? Icons.Material.Filled.ContentCopy : Icons.Material.Filled.Autorenew);
            fieldBuilder.AddComponentParameter(42, "Variant", Variant.Outlined);
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // Hints about the client secret
        builder.OpenComponent<CfFormField>(43);
        builder.AddAttribute(44, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            // Picks one hint. Edit mode with a secret (one just regenerated) warns that it only
            // applies after saving. Edit mode without a secret says to regenerate before copying.
            // Add mode reminds the user to copy the generated secret.
            if (IsEditMode)
            {
                // Each branch passes its own region sequence (45, 46, 47), so switching between
                // alerts is seen as a different frame.
                if (clientSecret != null)
                    BuildAlert(fieldBuilder, 45, Severity.Warning, LanguageDialog.Alerts.ClientSecretNeedsSave);
                else
                    BuildAlert(fieldBuilder, 46, Severity.Info, LanguageDialog.Alerts.RegenerateBeforeCopy);
            }
            else
            {
                BuildAlert(fieldBuilder, 47, Severity.Info, LanguageDialog.Alerts.RememberToCopy);
            }
        }));
        builder.CloseComponent();

        // Default authenticated user
        builder.OpenComponent<CfFormField>(48);
        builder.AddAttribute(49, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<UserPickerField>(50);
            fieldBuilder.AddComponentParameter(51, "Label", LanguageDialog.Default_Authenticated_User);
            fieldBuilder.AddComponentParameter(52, "UserId", defaultAuthenticatedUser);
            fieldBuilder.AddComponentParameter(53, "UserIdChanged", EventCallback.Factory.Create<int?>(this, value => defaultAuthenticatedUser = value));
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // Allowed scopes
        builder.OpenComponent<CfFormField>(54);
        builder.AddComponentParameter(55, "Label", LanguageDialog.Allowed_scopes);
        builder.AddAttribute(56, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            // Every checkbox uses sequence 57, and rows are matched by position because no key is
            // set. Each callback captures its own loop variable, so ticking a box changes only
            // that ScopeViewModel.
            foreach (var scope in scopes)
            {
                fieldBuilder.OpenComponent<CfCheckBox>(57);
                fieldBuilder.AddComponentParameter(58, "Dense", true);
                fieldBuilder.AddComponentParameter(59, "Label", scope.Title);
                fieldBuilder.AddComponentParameter(60, "Checked", scope.Checked);
                fieldBuilder.AddComponentParameter(61, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => scope.Checked = value));
                fieldBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();

        // Note
        builder.OpenComponent<CfFormField>(62);
        builder.AddAttribute(63, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<MudTextField<string>>(64);
            fieldBuilder.AddComponentParameter(65, "HelperText", "\u200B");
            fieldBuilder.AddComponentParameter(66, "Label", LanguageCommon.Generic_words.Note);
            fieldBuilder.AddComponentParameter(67, "Variant", Variant.Outlined);
            fieldBuilder.AddComponentParameter(68, "Lines", 5);
            fieldBuilder.AddComponentParameter(69, "Value", note);
            fieldBuilder.AddComponentParameter(70, "ValueChanged", EventCallback.Factory.Create<string>(this, value => note = value));
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps the alert in a region so its inner sequence numbers 0 to 5 have their own numbering
    /// space and cannot clash with the caller's numbers.
    /// </summary>
    private static void BuildAlert(RenderTreeBuilder builder, int sequence, Severity severity, string text)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudAlert>(0);
        builder.AddComponentParameter(1, "Severity", severity);
        builder.AddComponentParameter(2, "Dense", true);
        builder.AddComponentParameter(3, "Variant", Variant.Outlined);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(contentBuilder => contentBuilder.AddContent(5, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Save runs OnSave, which closes the dialog only on success. Cancel runs OnCancel, which
    /// closes it straight away.
    /// </summary>
    private void BuildDialogActions(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "Color", Color.Primary);
        builder.AddComponentParameter(2, "Variant", Variant.Filled);
        builder.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSave));
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(contentBuilder => contentBuilder.AddContent(5, LanguageCommon.Buttons.Save)));
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(6);
        builder.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
        builder.AddComponentParameter(8, "Variant", Variant.Filled);
        builder.AddAttribute(9, "ChildContent", (RenderFragment)(contentBuilder => contentBuilder.AddContent(10, LanguageCommon.Buttons.Cancel)));
        builder.CloseComponent();
    }

    #endregion

    #region Initialization

    /// <summary>
    /// Scopes are loaded before the registration so edit mode can tick the ones already allowed.
    /// Each scope string serves as both the Name sent to the server and the Title shown.
    /// </summary>
    protected override async Task OnInitializeDialogAsync()
    {
        var getAvailableScopesResponse = await ApiAppRegistrationsApi.GetAvailableScopes();

        foreach (var availableScope in getAvailableScopesResponse.Scopes)
        {
            scopes.Add(new ScopeViewModel()
            {
                Name = availableScope,
                Title = availableScope,
                Checked = false
            });
        }

        if (ApiAppRegistrationId.HasValue)
        {
            var getResponse = await ApiAppRegistrationsApi.GetApiAppRegistration(ApiAppRegistrationId.Value);

            name = getResponse.Name;
            active = getResponse.Active;
            note = getResponse.Note;

            clientId = getResponse.ClientId;
            // The stored secret is not shown in edit mode. The null value makes the form offer
            // regeneration instead of copying.
            clientSecret = null;

            defaultAuthenticatedUser = getResponse.DefaultAuthenticatedUserId;

            // An allowed scope that is not in the available list finds no match, so it is not
            // ticked and is left out of the AllowedScopes sent on the next save.
            foreach (var allowedScope in getResponse.AllowedScopes)
            {
                var scope = scopes.FirstOrDefault(s => s.Name == allowedScope);
                if (scope != null)
                    scope.Checked = true;
            }
        }
        else
        {
            // Add mode asks for new credentials each time the dialog opens, so the user can copy
            // the id and secret before saving.
            var generateCredentialsReponse = await ApiAppRegistrationsApi.GenerateCredentials();

            name = "";
            active = true;
            note = "";
            clientId = generateCredentialsReponse.ClientId;
            clientSecret = generateCredentialsReponse.ClientSecret;
            defaultAuthenticatedUser = null;
        }

    }
    #endregion

    #region Save, cancel and validation

    /// <summary>
    /// Runs the whole save inside LoadingOrSavingTask, so the progress container covers the form
    /// during the request.
    /// </summary>
    async Task OnSave()
    {
        await LoadingOrSavingTask(async () =>
        {
            // Clears the previous name error and re-renders so the old message disappears while
            // the request runs.
            nameError = null;
            StateHasChanged();

            // In edit mode ClientSecret is null unless the user regenerated it. AllowedScopes
            // holds the Names of the checked scopes, in the order the available scopes were
            // loaded.
            var response = await ApiAppRegistrationsApi.UpdateOrCreateAppRegistration(new UpdateOrCreateAppRegistrationRequest()
            {
                Id = ApiAppRegistrationId,
                Name = name,
                Note = note,
                Active = active,
                ClientId = clientId,
                ClientSecret = clientSecret,
                AllowedScopes = scopes.Where(s => s.Checked).Select(s => s.Name).ToList(),
                DefaultAuthenticatedUserId = defaultAuthenticatedUser
            });

            if (response.Success)
            {
                var msg = ApiAppRegistrationId.HasValue ? LanguageDialog.Snackbar.AppRegistrationUpdated : LanguageDialog.Snackbar.AppRegistrationCreated;

                Snackbar.Add(msg, Severity.Success);
                // Closes with an Ok result carrying 0. ShowAsAdd and ShowAsEdit await the result
                // but do not read its data.
                MudDialog.Close(DialogResult.Ok(0));
            }
            else
            {
                // Maps the two known name errors to localized text. Any other error value throws
                // ArgumentOutOfRangeException inside the save callback.
                var uiError = response.Error switch
                {
                    UpdateApiAppRegistrationErrors.InvalidName => LanguageCommon.Dialog.Validators.InvalidName,
                    UpdateApiAppRegistrationErrors.NameAlreadyExist => LanguageCommon.Dialog.Validators.Name_already_exists,
                    _ => throw new ArgumentOutOfRangeException()
                };

                // Shows a general failure message, while the specific reason is placed on the name
                // field through nameError.
                Snackbar.Add(Language.Texts.Common.Snackbar.Changes_could_not_be_saved, Severity.Error);

                nameError = uiError;
            }

            // Re-renders so the new nameError, or the cleared state, shows on the form.
            StateHasChanged();
        });
    }

    /// <summary>
    /// Cancels without saving. Any secret generated while the dialog was open is not sent anywhere.
    /// </summary>
    void OnCancel()
    {
        MudDialog.Cancel();
    }

    #endregion

    #region Static API for showing the dialog

    /// <summary>
    /// Passes an explicit null id so the dialog opens in add mode, and awaits Result so the caller
    /// resumes only after the dialog closes.
    /// </summary>
    public static async Task ShowAsAdd(IDialogService dialogService, string title)
    {
        await dialogService.Show<ApiAppRegistrationDialog>(title, new DialogParameters()
            {
                ["ApiAppRegistrationId"] = null as int?
            },
            GetDialogOptions()).Result;
    }

    /// <summary>
    /// The id is nullable, so passing null here opens the dialog in add mode just like ShowAsAdd.
    /// </summary>
    public static async Task ShowAsEdit(IDialogService dialogService, string title, int? apiAppRegistrationId)
    {
        await dialogService.Show<ApiAppRegistrationDialog>(title, new DialogParameters()
            {
                ["ApiAppRegistrationId"] = apiAppRegistrationId
            },
            GetDialogOptions()).Result;
    }

    #endregion

    // Copies the client id to the clipboard
    private async Task OnCopyClientId()
    {
        // The copy service returns whether copying worked, and the snackbar reports success or
        // failure with "Client Id" as the item name.
        if (await ClipboardService.CopyTextToClipboard(clientId))
            Snackbar.Add(LanguageCommon.Clipboard.Copied_to_clipboard("Client Id"), Severity.Success);
        else
            Snackbar.Add(LanguageCommon.Clipboard.Could_not_copy_to_clipboard("Client Id"), Severity.Error);
    }

    // Copies the client secret to the clipboard and if client secret is not available it generates a new one.
    private async Task OnClientSecretIconClick()
    {
        // With no secret held, this requests new credentials but keeps only the secret, not the
        // client id. The next render then shows the copy icon and the unsaved-secret warning, and
        // a second click copies.
        if (clientSecret == null)
        {
            await LoadingOrSavingTask(async () =>
            {
                var response = await ApiAppRegistrationsApi.GenerateCredentials();

                clientSecret = response.ClientSecret;

                StateHasChanged();
            });
        }
        else
        {
            if (await ClipboardService.CopyTextToClipboard(clientSecret))
                Snackbar.Add(LanguageCommon.Clipboard.Copied_to_clipboard("Client Secret"), Severity.Success);
            else
                Snackbar.Add(LanguageCommon.Clipboard.Could_not_copy_to_clipboard("Client Secret"), Severity.Error);
        }
    }
    
    /// <summary>
    /// Settings shared by both Show methods. There is no close button, and clicking the backdrop
    /// does not close the dialog, so it closes only through Save or Cancel.
    /// </summary>
    private static DialogOptions GetDialogOptions()
    {
        return new DialogOptions()
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.Small,
            BackdropClick = false,
        };
    }

    #region View model classes

    /// <summary>
    /// One checkbox row per available scope. Name is compared with the allowed scopes and sent on
    /// save, Title is the label shown, and Checked holds the user's choice.
    /// </summary>
    private class ScopeViewModel
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public bool Checked { get; set; }
    }
    #endregion
}
