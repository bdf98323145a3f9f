/*
 * The login route, rendered in the empty layout, records any redirect target from the query string
 * and shows the login dialog. On success it sends the user to the stored target if that target
 * resolves inside the app's base URI, and otherwise to the configurator page. RedirectToLogin also
 * registers a target with the same authentication service, and this page reads it back through
 * ConsumeLoginPageRedirect.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Layouts;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Client.Utils;

namespace IxvoRa.Configurator.Client.Pages.Login;

[Route("/login")]
[Layout(typeof(EmptyLayout))]
public class LoginPage : ComponentBase
{
    #region Injections

    [Inject]
    private IAuthenticationService AuthenticationService { get; set; } = default!;
    [Inject]
    private NavigationManager NavigationManager { get; set; } = default!;
    [Inject]
    private IDialogService DialogService { get; set; } = default!;

    #endregion

    #region Overrides

    protected override async Task OnInitializedAsync()
    {
        await Task.Delay(100); // Give time for initial rendering to display
        // A redirectUrl query value is registered with replaceHistory false. The navigation below
        // then reads it back the same way as a target registered by RedirectToLogin.
        if (NavigationManager.GetQueryParameters().TryGetValue("redirectUrl", out var redirectUrl))
        {
            AuthenticationService.RegisterLoginPageRedirect(redirectUrl, false);
        }
        if(await LoginDialog.Show(DialogService))
        {
            // This yields whichever redirect the service currently holds, whether it was
            // registered above or earlier by RedirectToLogin.
            var (redirectTo, replaceHistory) = AuthenticationService.ConsumeLoginPageRedirect();
            // A target outside the base URI becomes null here, so it falls back to the
            // configurator page.
            redirectTo = ToLocalUrl(redirectTo);
            if (string.IsNullOrEmpty(redirectTo))
            {
                redirectTo = "configurator";
            }

            // The second argument is forceLoad, so a target registered with replaceHistory false
            // causes a full page load.
            NavigationManager.NavigateTo(redirectTo ?? "", !replaceHistory);
        }
    }

    /// <summary>
    /// Resolves the URL against the base URI. A relative path lands under the base and is kept as
    /// an absolute URI, but an absolute URL whose result does not start with the base returns null.
    /// </summary>
    private string? ToLocalUrl(string? url)
    {
        if (string.IsNullOrEmpty(url))
        {
            return null;
        }

        var baseUri = NavigationManager.BaseUri;
        if (!Uri.TryCreate(new Uri(baseUri), url, out var target)
            || !target.AbsoluteUri.StartsWith(baseUri, StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }

        return target.AbsoluteUri;
    }

    #endregion
}
