/*
 * Shows a modal MudBlazor dialog, built by hand with a RenderTreeBuilder, that holds either a
 * username/password login form or a password-reset request form, switched by the
 * showForgotPassword flag. The static Show method opens it through IDialogService, waits for it to
 * close and turns the dialog result into a bool. Input values live in private fields that each
 * field's ValueChanged callback updates. HandleLogin passes the username, password and
 * stay-signed-in choice to the authentication service and closes the dialog with Ok(true) only on
 * success. The reset path sends the entered e-mail to the authentication API and reports the
 * outcome in a snackbar.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Server.Api.Authentication;
using MudBlazor;

namespace IxvoRa.Configurator.Client.Pages.Login;

public class LoginDialog : ComponentBase
{
    #region Injections

    [Inject]
    private IAuthenticationService AuthenticationService { get; set; } = default!;
    [Inject]
    private IClipboardService ClipboardService { get; set; } = default!;
    [Inject]
    private ILanguageService Language { get; set; } = default!;
    [Inject]
    private IDialogService DialogService { get; set; } = default!;
    [Inject]
    private ISnackbar Snackbar { get; set; } = default!;
    [Inject]
    private NavigationManager NavigationManager { get; set; } = default!;
    [Inject]
    private IAuthenticationApi AuthenticationApi { get; set; } = default!;

    #endregion


    #region Parameters & Fields

    /// <summary>
    /// MudBlazor cascades this instance to content opened through the dialog service; HandleLogin
    /// uses it to close the dialog and hand back its result.
    /// </summary>
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = default!;

    /// <summary>
    /// Username and password start as null and stay null until the user types. They are passed as
    /// they are to TryCredentialsLogin.
    /// </summary>
    private string username = null!;
    private string password = null!;
    /// <summary>
    /// Starts true, so the "Stay logged in" checkbox is first rendered checked.
    /// </summary>
    private bool staySignedIn = true;

    #endregion

    #region Rendering

    /// <summary>
    /// Sequence numbers carry on across the helper methods (content 2–57, actions from 58 on), so
    /// each call site keeps one fixed number for Blazor's render diffing.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddAttribute(1, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddAttribute(58, "DialogActions", (RenderFragment)BuildDialogActions);
        builder.CloseComponent();
    }

    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "style", "width: 500px");

        builder.OpenComponent<MudText>(4);
        builder.AddAttribute(5, "Typo", Typo.h6);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(textBuilder =>
        {
            // The heading follows the mode flag. Every toggle of the flag goes through an
            // EventCallback bound to this component, so the component re-renders and the title and
            // fields switch together.
            textBuilder.AddContent(7, showForgotPassword ? "Reset password" : "Login");
        }));
        builder.CloseComponent();

        builder.OpenComponent<Space>(9);
        builder.AddAttribute(10, "Height", "8px");
        builder.CloseComponent();

        builder.OpenComponent<FlexBox>(12);
        builder.AddAttribute(13, "Direction", FlexDirection.Column);
        builder.AddAttribute(14, "AlignItems", FlexAlignItems.Stretch);
        builder.AddAttribute(15, "ChildContent", (RenderFragment)BuildLoginFields);
        builder.CloseComponent();

        builder.CloseElement();
    }

    private void BuildLoginFields(RenderTreeBuilder builder)
    {
        // In reset mode only the e-mail field renders, and the early return skips the login
        // inputs. Their backing fields keep their values, so Cancel brings back what was typed.
        if (showForgotPassword)
        {
            builder.OpenComponent<MudTextField<string>>(16);
            builder.AddAttribute(17, "UserAttributes", CypressUtils.AddId("login-email"));
            builder.AddAttribute(18, "AutoFocus", true);
            builder.AddAttribute(19, "Variant", Variant.Text);
            builder.AddAttribute(20, "InputType", InputType.Email);
            builder.AddAttribute(21, "Label", "E-Mail");
            builder.AddAttribute(22, "Value", forgottenPasswordEmail);
            // The lambda writes the new text into the field that the next render reads back as
            // Value. This makes the binding two-way.
            builder.AddAttribute(23, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { forgottenPasswordEmail = value; }));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<CfFormField>(24);
        builder.AddAttribute(25, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<MudTextField<string>>(26);
            fieldBuilder.AddAttribute(27, "UserAttributes", CypressUtils.AddId("login-user-name"));
            fieldBuilder.AddAttribute(28, "AutoFocus", true);
            // The label is a zero-width space, so the visible prompt comes from Placeholder.
            fieldBuilder.AddAttribute(29, "Label", "\u200B");
            fieldBuilder.AddAttribute(30, "Placeholder", "E-mail or Username");
            fieldBuilder.AddAttribute(31, "Variant", Variant.Text);
            // Immediate updates the bound value on every keystroke. This means username is already
            // current when the Enter key-up below starts a login.
            fieldBuilder.AddAttribute(32, "Immediate", true);
            // Pressing Enter in either field logs in the same way as the Login button;
            // OnHandleEnter ignores every other key.
            fieldBuilder.AddAttribute(33, "OnKeyUp", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnHandleEnter));
            fieldBuilder.AddAttribute(34, "Value", username);
            fieldBuilder.AddAttribute(35, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { username = value; }));
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<CfFormField>(37);
        builder.AddAttribute(38, "ChildContent", (RenderFragment)(fieldBuilder =>
        {
            fieldBuilder.OpenComponent<MudTextField<string>>(39);
            fieldBuilder.AddAttribute(40, "UserAttributes", CypressUtils.AddId("login-user-pwd"));
            fieldBuilder.AddAttribute(41, "Label", "\u200B");
            fieldBuilder.AddAttribute(42, "Placeholder", "Password");
            fieldBuilder.AddAttribute(43, "InputType", InputType.Password);
            fieldBuilder.AddAttribute(44, "Variant", Variant.Text);
            fieldBuilder.AddAttribute(45, "Immediate", true);
            fieldBuilder.AddAttribute(46, "OnKeyUp", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnHandleEnter));
            fieldBuilder.AddAttribute(47, "Value", password);
            fieldBuilder.AddAttribute(48, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { password = value; }));
            fieldBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<Space>(49);
        builder.AddAttribute(50, "Height", "8px");
        builder.CloseComponent();

        // This checkbox value becomes the staySignedIn argument of TryCredentialsLogin.
        builder.OpenComponent<MudCheckBox<bool>>(52);
        builder.AddAttribute(53, "UserAttributes", CypressUtils.AddId("login-stay-signed-in"));
        builder.AddAttribute(54, "Label", "Stay logged in");
        builder.AddAttribute(55, "Dense", true);
        builder.AddAttribute(56, "Value", staySignedIn);
        builder.AddAttribute(57, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { staySignedIn = value; }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The action row matches the mode: reset mode gets Reset Password and Cancel buttons, login
    /// mode gets the forgot-password link and the Login button.
    /// </summary>
    private void BuildDialogActions(RenderTreeBuilder builder)
    {
        if (showForgotPassword)
        {
            builder.OpenComponent<MudButton>(59);
            builder.AddAttribute(60, "UserAttributes", CypressUtils.AddId("login-reset-pwd"));
            builder.AddAttribute(61, "Color", Color.Primary);
            builder.AddAttribute(62, "Variant", Variant.Filled);
            builder.AddAttribute(63, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnForgotPassword));
            builder.AddAttribute(64, "ChildContent", (RenderFragment)(buttonBuilder =>
            {
                buttonBuilder.AddContent(65, "Reset Password");
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(67);
            // Cancel only switches back to the login form. It does not close the dialog and keeps
            // the entered e-mail.
            builder.AddAttribute(68, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { showForgotPassword = false; }));
            builder.AddAttribute(69, "Variant", Variant.Filled);
            builder.AddAttribute(70, "ChildContent", (RenderFragment)(buttonBuilder =>
            {
                buttonBuilder.AddContent(71, "Cancel");
            }));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<FlexBox>(72);
        builder.AddAttribute(73, "AlignItems", FlexAlignItems.Center);
        builder.AddAttribute(74, "Style", "width:100%");
        builder.AddAttribute(75, "ChildContent", (RenderFragment)(rowBuilder =>
        {
            rowBuilder.OpenElement(76, "div");
            rowBuilder.AddAttribute(77, "Style", "margin-left: 20px;");
            rowBuilder.OpenComponent<ActionLink>(78);
            rowBuilder.AddAttribute(79, "Text", "Forgot your password?");
            rowBuilder.AddAttribute(80, "ToolTip", "Click here to reset your password");
            rowBuilder.AddAttribute(81, "Color", Color.Secondary);
            // Switches to reset mode. The next render swaps the fields, the title and these
            // actions.
            rowBuilder.AddAttribute(82, "OnClick", EventCallback.Factory.Create(this, () => { showForgotPassword = true; }));
            rowBuilder.CloseComponent();
            rowBuilder.CloseElement();

            // The growing spacer pushes the Login button to the right edge, away from the link.
            rowBuilder.OpenComponent<FlexGrow>(84);
            rowBuilder.CloseComponent();

            rowBuilder.OpenComponent<MudButton>(86);
            rowBuilder.AddAttribute(87, "UserAttributes", CypressUtils.AddId("login-login"));
            rowBuilder.AddAttribute(88, "Color", Color.Primary);
            rowBuilder.AddAttribute(89, "Variant", Variant.Filled);
            rowBuilder.AddAttribute(90, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleLogin));
            rowBuilder.AddAttribute(91, "ChildContent", (RenderFragment)(buttonBuilder =>
            {
                buttonBuilder.AddContent(92, "Login");
            }));
            rowBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    #endregion

    #region Methods

    /// <summary>
    ///     Shows the login dialog
    /// </summary>
    /// <param name="dialogService">The dialog service to use to show</param>
    /// <returns>Returns true if successful, false if unsuccessful or cancelled</returns>
    public static async Task<Boolean> Show(IDialogService dialogService)
    {
        var dialogParameters = new DialogParameters();
        // With no close button, no header and backdrop clicks turned off, this component's own
        // code closes the dialog only on a successful login.
        var dialogOptions = new DialogOptions
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = false,
            MaxWidth = MaxWidth.Small,
            BackdropClick = false,
            NoHeader = true
        };

        // Awaiting Result waits until the dialog closes, not just until it appears.
        var dlgResult = await dialogService.Show<LoginDialog>(null, dialogParameters, dialogOptions).Result;

        // A cancelled dialog counts as a failed login.
        if (dlgResult!.Canceled)
            return false;

        // The cast expects a boxed bool in Data. HandleLogin's Ok(true) supplies one, so a normal
        // close returns true.
        return (Boolean)dlgResult.Data!;
    }

    /// <summary>
    /// On failed credentials or a thrown exception, the dialog stays open with a message, so the
    /// user can try again without calling Show again.
    /// </summary>
    private async Task HandleLogin()
    {
        try
        {
            if (await AuthenticationService.TryCredentialsLogin(username, password, staySignedIn))
            {
                // Closing with Ok(true) ends the await in Show, which then returns true.
                MudDialog.Close(DialogResult.Ok(true));
            }
            else
            {
                await StandardDialogHelpers.ShowMessage(DialogService, Language, "Invalid username or password.");
            }
        }
        catch (Exception ex)
        {
            _ = ex;
            // All exceptions from the login attempt end up here and get one generic message.
            await StandardDialogHelpers.ShowMessage(DialogService, Language, "Error communicating with the server.");
        }
    }

    /// <summary>
    /// Compares the key name, so "Enter" from either input starts the same login as the button.
    /// </summary>
    async Task OnHandleEnter(KeyboardEventArgs e)
    {
        if (e.Key == "Enter")
        {
            await HandleLogin();
        }
    }

    private string? forgottenPasswordEmail;
    /// <summary>
    /// Defaults to false, so the dialog opens on the login form.
    /// </summary>
    private bool showForgotPassword;

    private async Task OnForgotPassword()
    {
        // Null, empty or whitespace-only input returns quietly: no request is sent and no snackbar
        // is shown.
        if (string.IsNullOrWhiteSpace(forgottenPasswordEmail))
        {
            return;
        }
        // The check above ensures the value is not null here; the ! only silences the nullable
        // warning.
        var result = await AuthenticationApi.RequestResetPassword(forgottenPasswordEmail!);
        // Each known outcome gets its own message and severity. Any other enum value falls through
        // to the generic error.
        switch (result)
        {
            case ForgotPasswordResult.CouldNotFindUser:
                Snackbar.Add("Unable to find a user with the given e-mail"!, Severity.Warning);
                break;
            case ForgotPasswordResult.TokenAlreadyExists:
                // The dialog stays open after each outcome, so the user can fix the e-mail and
                // send again.
                Snackbar.Add("A token has already been sent, to get a new one please wait 5 min"!, Severity.Info);
                break;
            case ForgotPasswordResult.TokenCreated:
                Snackbar.Add("A message has been sent to reset your password"!, Severity.Success);
                break;
            default:
                Snackbar.Add("Unable to send link for resetting password, please try again later"!, Severity.Error);
                break;
        }

    }
    #endregion
}
