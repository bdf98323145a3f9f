/*
 * Drives the users admin page: creating and editing users, resetting passwords, and deactivating
 * and activating users. Each outcome is checked on the page, in the Store, and by logging in
 * through the authentication service. One-time passwords are read from the snackbar that the page
 * shows after a create or a reset; that is the only place the test learns a password made by the
 * server. Tests add a user to Store.Users with Id 3 and a known password, giving them a third user
 * besides the seeded admin and anonymous.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Pages.Admin.Users;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using Microsoft.Extensions.DependencyInjection;

namespace IxvoRa.Configurator.Tests.Client.Admin;

/// <summary>/admin/users: the list, the user dialog, password reset and (de)activation.</summary>
public class UsersTests : AdminPageTests
{
    private IAuthenticationService Auth => Services.GetRequiredService<IAuthenticationService>();

    /// <summary>
    /// Returns the text after the prefix in the one snackbar shown for that user. For example, a
    /// message "Password for user: u: k7" with its 22-character prefix gives "k7". Single throws if
    /// no such snackbar has appeared yet, or if more than one has.
    /// </summary>
    private string OneTimePassword(string user)
    {
        var prefix = $"Password for user: {user}: ";
        return Snackbars.Single(s => s.StartsWith(prefix))[prefix.Length..];
    }

    /// <summary>
    /// Ticks the row whose user-name cell matches exactly. Rows without that cell, such as the
    /// header, give null and are passed over, and Single throws unless exactly one row matches.
    /// </summary>
    private void Select(IRenderedComponent<AdminPageBase> page, string userName) =>
        page.FindAll("tr").Single(tr => tr.QuerySelector("td[cy-id=col-user-name]")?.TextContent == userName)
            .QuerySelector("input[type=checkbox]")!.Change(true);

    [Fact]
    public async Task CreateAUser_WithUserNameAndEMail_ListsItAndGivesAOneTimePasswordThatLogsIn()
    {
        var page = RenderPage<AdminUsers>();
        Assert.Equal(["admin", "anonymous"], Column(page, "col-user-name"));

        Click(page, "[cy-id=users-add]");
        WaitForIdle(Dialogs, "input[cy-id=user-name]");
        // The user name and the e-mail each have a switch that enables their field. Both are set
        // here, and the login at the end uses the e-mail.
        Dialogs.Find("input[cy-id=user-enable-user-name]").Change(true);
        Dialogs.Find("input[cy-id=user-name]").Change("jane");
        Dialogs.Find("input[cy-id=user-enable-email]").Change(true);
        Dialogs.Find("input[cy-id=user-email]").Change("jane@example.com");
        Dialogs.Find("input[cy-id=user-first-name]").Change("Jane");
        Click(Dialogs, "[cy-id=user-save]");

        page.WaitForAssertion(() => Assert.Equal(["admin", "anonymous", "jane"], Column(page, "col-user-name")));
        // An upper-case fragment finds the new user, so the search ignores case and filters out
        // the other users.
        page.Find("input[cy-id=element-search]").Input("JAN");
        page.WaitForAssertion(() => Assert.Equal(["jane"], Column(page, "col-user-name")));
        // The server puts the new user into Everyone.
        Assert.Contains(Store.Users.Single(u => u.UserName == "jane").Id, Store.GroupByName("Everyone")!.MemberUserIds);
        Assert.True(await Auth.TryCredentialsLogin("jane@example.com", OneTimePassword("jane"), false));
    }

    [Fact]
    public void EditAUser_ADuplicateUserNameIsShownInTheDialog_ANewOneIsSaved()
    {
        var page = RenderPage<AdminUsers>();
        // Row 1's edit link opens the seeded anonymous user.
        page.FindAll("td[cy-id=col-edit] a")[1].Click();
        WaitForIdle(Dialogs, "input[cy-id=user-name]");
        // An upper-case copy of the admin's user name is refused as already in use.
        Dialogs.Find("input[cy-id=user-name]").Change("ADMIN");
        Click(Dialogs, "[cy-id=user-save]");
        Dialogs.WaitForAssertion(() => Assert.Contains("Username is already in use", Dialogs.Markup));

        Dialogs.Find("input[cy-id=user-name]").Change("guest");
        Click(Dialogs, "[cy-id=user-save]");
        // After the rename, the user is listed under the new name in place of anonymous.
        page.WaitForAssertion(() => Assert.Equal(["admin", "guest"], Column(page, "col-user-name")));
    }

    [Fact]
    public async Task ResetAPassword_ShowsTheOneTimePassword_WhichThenLogsIn()
    {
        Store.Users.Add(new Store.User { Id = 3, UserName = "jane", Password = "old" });
        var page = RenderPage<AdminUsers>();
        // The third renew button belongs to the added user, after admin and anonymous.
        page.FindAll("td[cy-id=renew] button")[2].Click();
        // The first button of the confirm dialog is Yes.
        Dialogs.WaitForElement("button").Click(); // Yes
        var password = "";
        // The snackbar appears only once the reset is done, so OneTimePassword is retried inside
        // WaitForAssertion until it finds one.
        page.WaitForAssertion(() => password = OneTimePassword("jane"));
        Assert.True(await Auth.TryCredentialsLogin("jane", password, false));
        Assert.False(await Auth.TryCredentialsLogin("jane", "old", false));
    }

    [Fact]
    public async Task DeactivateAndActivate_AnInactiveUserIsListedOnlyOnRequestAndCantLogIn_NotYourself()
    {
        Store.Users.Add(new Store.User { Id = 3, UserName = "jane", Password = "pw" });
        var page = RenderPage<AdminUsers>();
        Select(page, "jane");
        Click(page, "[cy-id=users-deactivate]");
        // Inactive users are left out of the list by default.
        page.WaitForAssertion(() => Assert.Equal(["admin", "anonymous"], Column(page, "col-user-name")));
        Assert.False(await Auth.TryCredentialsLogin("jane", "pw", false));

        page.Find("input[cy-id=users-show-inactive]").Change(true);
        page.WaitForAssertion(() => Assert.Equal(["admin", "anonymous", "jane"], Column(page, "col-user-name")));
        Select(page, "jane");
        Click(page, "[cy-id=users-activate]");
        // With inactive users shown, activation doesn't change the list, so the Store is polled
        // instead; Users[2] is the added user.
        page.WaitForAssertion(() => Assert.True(Store.Users[2].Active));
        // Waits for the progress bar to go before selecting the next row.
        WaitForIdle(page);

        Select(page, "admin");
        Click(page, "[cy-id=users-deactivate]");
        // Deactivating the logged-in admin is refused in a dialog, and Users[0], the admin, stays
        // active.
        Dialogs.WaitForAssertion(() => Assert.Contains("Can not deactivate the current user", Dialogs.Markup));
        Assert.True(Store.Users[0].Active);
    }
}
