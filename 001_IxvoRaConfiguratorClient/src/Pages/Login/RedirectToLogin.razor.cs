/*
 * On first render this component tries to sign the user in, in this order: a login_token from the
 * query string, then a stored token, then an anonymous login on configurator paths. If none leaves
 * the user logged in, it registers the current path for LoginPage to return to and navigates to
 * the login route.
 */
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Utils;

namespace IxvoRa.Configurator.Client.Pages.Login;

public class RedirectToLogin : ComponentBase
{
    #region Injections

    [Inject]
    private IAuthenticationService AuthenticationService { get; set; } = default!;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = default!;

    #endregion
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            var relativeUrl = NavigationManager.GetRelativePathNoQuery();
            // Skips all work on the login page itself, so this component never redirects to login
            // while login is already showing.
            if (relativeUrl.StartsWith("login", StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            var query = NavigationManager.GetQueryParameters();
            // isComplete is true only when a token is present and TryUrlTokenLogin succeeds with
            // it.
            var isComplete = query.TryGetValue("login_token", out var loginToken);
            if (isComplete)
            {
                isComplete = await AuthenticationService.TryUrlTokenLogin(loginToken!);
            }

            if (!isComplete)
            {
                if (!await AuthenticationService.TryStoredTokenLogin())
                {
                    if (relativeUrl.StartsWith("configurator", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A missing, empty or whitespace site value falls back to "Default".
                        query.TryGetValue("site", out var browserSite);
                        if (string.IsNullOrWhiteSpace(browserSite))
                        {
                            browserSite = "Default";
                        }
                        // The result is ignored, because the IsLoggedIn check below decides the
                        // outcome for every path.
                        await AuthenticationService.TryAnonymousLogin(browserSite!);
                    }
                }
            }

            if (AuthenticationService.IsLoggedIn)
            {
                // Re-renders so that content depending on the login state can show.
                StateHasChanged();
            }
            else
            {
                // The path is registered with replaceHistory true, which LoginPage turns into
                // forceLoad false when it navigates back.
                AuthenticationService.RegisterLoginPageRedirect(relativeUrl, true);
                NavigationManager.NavigateTo("login", forceLoad:false, replace:false);
            }
        }
    }
}
