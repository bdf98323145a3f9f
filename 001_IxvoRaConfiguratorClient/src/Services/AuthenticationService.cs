/*
 * Logs the user in through the server's authentication API by credentials, a stored token, a URL
 * token or anonymously for a site, and keeps the resulting access token and admin flag. Every
 * successful login goes through SetLogin, which stores the token, mirrors it into the browser
 * cookie and raises AuthenticatedUserChanged; LogOut undoes each of these steps. StoreToken keeps
 * the token in at most one browser store: local storage for stay-signed-in logins when it is
 * available, and session storage for other logins.
 */
using Microsoft.JSInterop;
using IxvoRa.Configurator.Server.Api.Authentication;

namespace IxvoRa.Configurator.Client.Services;

/// <summary>
/// Logs in through <see cref="IAuthenticationApi"/> and keeps the access token: in local storage when "stay signed
/// in", else for the browser session; and in the cookie that the file URLs need.
/// </summary>
public class AuthenticationService : IAuthenticationService
{
    /// <summary>
    /// The same key names the token in both local and session storage, which lets
    /// TryStoredTokenLogin look for it in either store.
    /// </summary>
    private const string TokenKey = "access_token";

    private readonly IAuthenticationApi authenticationApi;
    private readonly ILocalStorageService localStorageService;
    private readonly IJSInProcessRuntime jsRuntime;
    /// <summary>
    /// Defaults to (null, false) and returns to that value once consumed.
    /// </summary>
    private (string url, bool inAppNavigation) loginPageRedirect;

    public AuthenticationService(IAuthenticationApi authenticationApi, ILocalStorageService localStorageService, IJSInProcessRuntime jsRuntime)
    {
        this.authenticationApi = authenticationApi;
        this.localStorageService = localStorageService;
        this.jsRuntime = jsRuntime;
    }

    public string? AccessToken { get; private set; }
    public bool IsLoggedIn => AccessToken != null;
    public bool HasAdminAccess { get; private set; }

    public event Action AuthenticatedUserChanged;

    public void RegisterLoginPageRedirect(string url, bool inAppNavigation) => loginPageRedirect = (url, inAppNavigation);

    /// <summary>
    /// One-shot: a second call without a new registration returns the default pair.
    /// </summary>
    public (string url, bool inAppNavigation) ConsumeLoginPageRedirect()
    {
        var redirect = loginPageRedirect;
        loginPageRedirect = default;
        return redirect;
    }

    public async Task<bool> TryCredentialsLogin(string username, string password, bool staySignedIn) =>
        SetLogin(await authenticationApi.TryCredentialsLogin(username, password), staySignedIn);

    public async Task<bool> TryStoredTokenLogin()
    {
        // A token in local storage means the user chose to stay signed in, so a renewed login
        // keeps it there; otherwise the copy in session storage is tried.
        var staySignedIn = localStorageService.IsAvailable && localStorageService.GetItem(TokenKey) != null;
        var storedToken = staySignedIn ? localStorageService.GetItem(TokenKey) : jsRuntime.Invoke<string?>("appInterop.storageGet", "sessionStorage", TokenKey);
        if (storedToken == null)
            return false;

        if (SetLogin(await authenticationApi.TryStoredTokenLogin(storedToken), staySignedIn))
            return true;

        // A rejected stored token is removed from both stores so that it is not offered again.
        StoreToken(null, false);
        return false;
    }

    public async Task<bool> TryUrlTokenLogin(string loginToken) => SetLogin(await authenticationApi.TryUrlTokenLogin(loginToken), false);

    public async Task<bool> TryAnonymousLogin(string site) => SetLogin(await authenticationApi.TryAnonymousLogin(site), false);

    /// <summary>
    /// The server is told only when there is a token; local state, the admin flag and the cookie
    /// are cleared in either case.
    /// </summary>
    public async Task LogOut()
    {
        if (AccessToken != null)
            await authenticationApi.LogOut(AccessToken);
        StoreToken(null, false);
        HasAdminAccess = false;
        await UpdateAccessTokenCookie();
        AuthenticatedUserChanged?.Invoke();
    }

    public Task UpdateAccessTokenCookie()
    {
        jsRuntime.InvokeVoid("appInterop.setTokenCookie", AccessToken);
        return Task.CompletedTask;
    }

    private bool SetLogin(LoginResponse response, bool staySignedIn)
    {
        // A failed response changes nothing, so an existing login survives a failed attempt.
        if (!response.Success || response.AccessToken == null)
            return false;

        StoreToken(response.AccessToken, staySignedIn);
        HasAdminAccess = response.AdminAccess;
        // Not awaited; UpdateAccessTokenCookie finishes its work synchronously and returns a
        // completed task.
        UpdateAccessTokenCookie();
        AuthenticatedUserChanged?.Invoke();
        return true;
    }

    private void StoreToken(string? token, bool staySignedIn)
    {
        AccessToken = token;
        if (localStorageService.IsAvailable)
        {
            if (token != null && staySignedIn)
                localStorageService.SetItem(TokenKey, token);
            else
                localStorageService.RemoveItem(TokenKey);
        }

        // With staySignedIn set but no local storage available, neither store receives the token,
        // which then lives only in memory.
        if (token != null && !staySignedIn)
            jsRuntime.InvokeVoid("appInterop.storageSet", "sessionStorage", TokenKey, token);
        else
            jsRuntime.InvokeVoid("appInterop.storageRemove", "sessionStorage", TokenKey);
    }
}
