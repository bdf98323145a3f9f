/*
 * Holds the access token and login state. The Try*Login methods return a bool result, and
 * AuthenticatedUserChanged notifies subscribers. EmbedConfiguratorApiInvoker reads AccessToken to
 * answer GetWebApiToken requests.
 */
using MudBlazor;

namespace IxvoRa.Configurator.Client.Services;

public interface IAuthenticationService
{
    string? AccessToken { get; }
    bool IsLoggedIn { get; }
    bool HasAdminAccess { get; }

    // Login methods
    void RegisterLoginPageRedirect (string url, bool inAppNavigation);
    (string url, bool inAppNavigation) ConsumeLoginPageRedirect ();
    Task<bool> TryCredentialsLogin (string username, string password, bool staySignedIn);
    Task<bool> TryStoredTokenLogin ();
    Task<bool> TryUrlTokenLogin (string loginToken);
    Task<bool> TryAnonymousLogin (string site);
    Task LogOut ();

    event Action AuthenticatedUserChanged;
    Task UpdateAccessTokenCookie();
}
