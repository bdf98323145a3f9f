/*
 * Exercises the login, stay-signed-in, password reset and redirect flows through the client's
 * dialog, pages and authentication service, checking both the shown messages and the server's
 * Store. ShowLoginDialog renders the providers and opens the login dialog; the tests then type
 * into cy-id fields and wait for snackbars or for the login state. Browser holds the token cookie
 * and local storage, so a new AuthenticationService built over the same Browser acts as a page
 * reload.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Login;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Authentication;
using IxvoRa.Configurator.Server.Api.Configurator;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client;

/// <summary>The log-in jobs, through the client's pages and services over the in-process stand-in server.</summary>
public class LoginTests : ServerFixture
{
    /// <summary>
    /// Resolved from the test's services on each use, so every call reaches the same registered
    /// instance.
    /// </summary>
    private IAuthenticationService Auth => Services.GetRequiredService<IAuthenticationService>();
    private NavigationManager Navigation => Services.GetRequiredService<NavigationManager>();
    private IEnumerable<string> Snackbars => Services.GetRequiredService<ISnackbar>().ShownSnackbars.Select(s => s.Message);

    private IRenderedComponent<MudDialogProvider> ShowLoginDialog()
    {
        Render<MudPopoverProvider>();
        var dialogs = Render<MudDialogProvider>();
        // The Show task is discarded. The method instead waits until the login button has
        // rendered.
        _ = dialogs.InvokeAsync(() => LoginDialog.Show(Services.GetRequiredService<IDialogService>()));
        dialogs.WaitForElement("[cy-id=login-login]");
        return dialogs;
    }

    [Fact]
    public async Task LoginDialog_LogsInByUserNameOrEMail_AndSaysSoWhenThePasswordIsWrong()
    {
        var dialogs = ShowLoginDialog();
        dialogs.Find("input[cy-id=login-user-name]").Input("admin");
        dialogs.Find("input[cy-id=login-user-pwd]").Input("wrong");
        dialogs.Find("[cy-id=login-login]").Click();
        // A wrong password shows an inline message and leaves the user logged out.
        dialogs.WaitForAssertion(() => Assert.Contains("Invalid username or password.", dialogs.Markup));
        Assert.False(Auth.IsLoggedIn);

        // The second try uses the e-mail in different letter case instead of the user name, and it
        // must log in.
        dialogs.Find("input[cy-id=login-user-name]").Input("ADMIN@example.com");
        dialogs.Find("input[cy-id=login-user-pwd]").Input("admin");
        dialogs.Find("[cy-id=login-login]").Click();
        dialogs.WaitForAssertion(() => Assert.True(Auth.IsLoggedIn));
        var state = await Services.GetRequiredService<AuthenticationStateProvider>().GetAuthenticationStateAsync();
        Assert.True(state.User.IsInRole("Administrators"));
        // The access token must equal the cookie kept in Browser.
        Assert.Equal(Auth.AccessToken, Browser.TokenCookie);
    }

    [Fact]
    public async Task StaySignedIn_SurvivesAReload_UntilLogOut()
    {
        Assert.True(await Auth.TryCredentialsLogin("admin", "admin", staySignedIn: true));
        // A new service over the same Browser storage has nothing in memory, so only the stored
        // token can log it in.
        AuthenticationService Reloaded() => new(Services.GetRequiredService<IAuthenticationApi>(), new LocalStorageService(Browser), Browser);

        var afterReload = Reloaded();
        Assert.True(await afterReload.TryStoredTokenLogin());
        Assert.True(afterReload.HasAdminAccess);

        await afterReload.LogOut();
        // After logout, a fresh reload no longer finds a usable stored token.
        Assert.False(await Reloaded().TryStoredTokenLogin());
        Assert.False(await Auth.TryStoredTokenLogin()); // the server ended the session too
    }

    [Fact]
    public void ForgotPassword_TheLinkFromTheLogSetsANewPassword_AnUnknownOrExpiredTokenSaysSo()
    {
        var dialogs = ShowLoginDialog();
        // The dialog's first link switches it to the forgot-password form.
        dialogs.Find("a").Click();
        dialogs.Find("input[cy-id=login-email]").Change("admin@example.com");
        dialogs.Find("[cy-id=login-reset-pwd]").Click();
        dialogs.WaitForAssertion(() => Assert.Contains("A message has been sent to reset your password", Snackbars));
        // The first request creates exactly one reset token.
        var token = Store.ResetTokens.Keys.Single();
        dialogs.Find("[cy-id=login-reset-pwd]").Click(); // within 5 minutes of the first
        dialogs.WaitForAssertion(() => Assert.Contains("A token has already been sent, to get a new one please wait 5 min", Snackbars));
        // Moving Created back six minutes lifts the five-minute block, so the next request adds a
        // second token.
        Store.ResetTokens[token] = Store.ResetTokens[token] with { Created = DateTimeOffset.UtcNow.AddMinutes(-6) };
        dialogs.Find("[cy-id=login-reset-pwd]").Click();
        dialogs.WaitForAssertion(() => Assert.Equal(2, Store.ResetTokens.Count)); // the older one stays valid

        // Renders the reset page for the token, fills every input with the same password, submits,
        // and waits for the given message.
        void Reset(string resetToken, string password, string says)
        {
            var page = Render<PasswordResetPage>(p => p.Add(x => x.Token, resetToken));
            foreach (var input in page.FindAll("input"))
                input.Change(password);
            page.Find("button").Click();
            page.WaitForAssertion(() => Assert.Contains(says, Snackbars));
        }

        Reset("unknown", "x", "Failed to change password. Reset token was either invalid or missing");

        // Expired a minute ago, the same token now gets the expired message instead of the unknown
        // one.
        Store.ResetTokens[token] = Store.ResetTokens[token] with { Expires = DateTimeOffset.UtcNow.AddMinutes(-1) };
        Reset(token, "x", "Failed to change password. Reset token has expired");

        // Adds a new token that is valid for five minutes, so this reset succeeds and leads back
        // to /login.
        Store.ResetTokens[token = "fresh"] = new(1, DateTimeOffset.UtcNow, DateTimeOffset.UtcNow.AddMinutes(5));
        Reset(token, "new-password", "Successfully changed password");
        Assert.EndsWith("/login", Navigation.Uri);
        // .Result blocks until the login with the new password returns true.
        Assert.True(Auth.TryCredentialsLogin("admin", "new-password", false).Result);
    }

    [Fact]
    public async Task WithoutAToken_ThePageGoesToLogIn_ButAConfiguratorPageLogsInTheSitesAnonymousUser()
    {
        Navigation.NavigateTo("admin/users");
        Render<RedirectToLogin>();
        Assert.EndsWith("/login", Navigation.Uri);
        // RedirectToLogin keeps the page it came from, and ConsumeLoginPageRedirect hands it back
        // paired with true.
        Assert.Equal(("admin/users", true), Auth.ConsumeLoginPageRedirect());

        var ex = await Assert.ThrowsAsync<RpcUnauthorizedException>(() => Services.GetRequiredService<IConfiguratorApi>().GetTopbarLayout());
        await Services.GetRequiredService<IExceptionHandlerService>().HandleExceptionAsync(ex);
        // The exception handler turns the unauthorized RPC into the session timed-out snackbar.
        Assert.Contains("The current session has timed out.", Snackbars);

        Navigation.NavigateTo("configurator?site=Default");
        // A configurator URL with a site logs in that site's user instead of redirecting; the user
        // is not an administrator but can read the topbar layout.
        Render<RedirectToLogin>().WaitForAssertion(() => Assert.True(Auth.IsLoggedIn));
        var state = await Services.GetRequiredService<AuthenticationStateProvider>().GetAuthenticationStateAsync();
        Assert.False(state.User.IsInRole("Administrators"));
        Assert.Equal("IxvoRa Configurator", (await Services.GetRequiredService<IConfiguratorApi>().GetTopbarLayout()).Title);
    }

    [Fact]
    public void TheStartPage_GoesOnToTheConfigurator()
    {
        Render<IxvoRa.Configurator.Client.Pages.Index>();
        // Rendering the start page navigates to /configurator.
        Assert.EndsWith("/configurator", Navigation.Uri);
    }
}
