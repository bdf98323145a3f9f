/*
 * Handles the password reset form reached through a link whose route carries a reset token. It
 * checks both password fields on the client, sends the new password with the token to the
 * authentication API, and reports the outcome in a snackbar. Only a successful reset leaves the
 * page, going to the login screen, while every failure keeps the user on the form.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Authentication;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Pages.Login
{
    [Route("/reset/{Token}")]
    public partial class PasswordResetPage : ComponentBase
    {
        /// <summary>
        /// Password and ConfirmPassword are compared only here on the client, and ConfirmPassword
        /// is never sent to the API.
        /// </summary>
        private string Password { get; set; }
        private string ConfirmPassword { get; set; }

        /// <summary>
        /// Filled from the {Token} route segment, so /reset/abc gives Token "abc", which is passed
        /// unchanged to the API.
        /// </summary>
        [Parameter] public string Token { get; set; }

        [Inject] private IAuthenticationApi AuthenticationApi { get; set; }

        [Inject] private MudBlazor.ISnackbar Snackbar { get; set; }

        [Inject] private ILanguageService Language { get; set; }

        [Inject] private NavigationManager NavigationManager { get; set; }

        private async Task HandleResetPassword()
        {
            // The checks stop at the first failure, so a user with both fields blank sees only the
            // Password message, and whitespace-only input counts as blank.
            if (string.IsNullOrWhiteSpace(Password))
            {
                Snackbar.Add("Password field is required", MudBlazor.Severity.Normal);
                return;
            }

            if (string.IsNullOrWhiteSpace(ConfirmPassword))
            {
                Snackbar.Add("Confirm password field is required", MudBlazor.Severity.Normal);
                return;
            }

            // String inequality is ordinal and case-sensitive, so "Secret" and "secret" are
            // reported as not matching.
            if (Password != ConfirmPassword)
            {
                Snackbar.Add("Passwords do not match", MudBlazor.Severity.Normal);
                return;
            }

            var resetPasswordResult = await AuthenticationApi.ResetPasswordByToken(Password, Token);

            switch(resetPasswordResult)
            {
                case ResetPasswordResult.TokenNotFoundOrInvalid:
                    Snackbar.Add("Failed to change password. Reset token was either invalid or missing", MudBlazor.Severity.Warning);
                    break;

                case ResetPasswordResult.TokenExpired:
                    Snackbar.Add("Failed to change password. Reset token has expired", MudBlazor.Severity.Warning);
                    break;

                case ResetPasswordResult.ResetSuccessful:
                    Snackbar.Add("Successfully changed password", MudBlazor.Severity.Success);
                    NavigationManager.NavigateTo("/login");
                    break;

                // Any other result value ends here and is shown with Error severity rather than
                // Warning.
                default:
                    Snackbar.Add("Failed to change password", MudBlazor.Severity.Error);
                    break;
            }
        }
    }
}
