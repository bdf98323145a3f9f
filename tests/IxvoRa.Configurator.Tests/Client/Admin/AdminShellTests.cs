using Bunit;
using IxvoRa.Configurator.Client;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Users;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.Admin;

/// <summary>
/// An admin page as the program shows it: inside <see cref="AdminPageBase"/>, with the dialog and popover providers,
/// over the in-process stand-in server, logged in as the seeded admin.
/// </summary>
public abstract class AdminPageTests : ServerFixture
{
    protected IRenderedComponent<MudDialogProvider> Dialogs { get; }
    protected NavigationManager Navigation => Services.GetRequiredService<NavigationManager>();
    protected IEnumerable<string> Snackbars => Services.GetRequiredService<ISnackbar>().ShownSnackbars.Select(s => s.Message);

    // The pages wait on the in-process server, which is slow while the other test classes run beside them.
    static AdminPageTests() => DefaultWaitTimeout = TimeSpan.FromSeconds(10);

    /// <summary>
    /// Each test logs in as the admin first, and its dialog provider is kept so that tests can find
    /// the dialogs, which open there rather than inside the page.
    /// </summary>
    protected AdminPageTests()
    {
        Dialogs = LogInAdmin().Dialogs;
    }

    protected IRenderedComponent<AdminPageBase> RenderPage<TPage>() where TPage : IComponent
    {
        var page = RenderAdminPage<TPage>();
        // The page's content div is only looked for once it is no longer hidden, so the page has
        // finished its first load before a test acts on it.
        WaitForIdle(page, "div[style='padding: 30px']:not([hidden])");
        return page;
    }

    /// <summary>Waits until the component shows that element and has done loading or saving.</summary>
    protected static void WaitForIdle<T>(IRenderedComponent<T> component, string cssSelector = "*") where T : IComponent => component.WaitForAssertion(() =>
    {
        Assert.NotEmpty(component.FindAll(cssSelector));
        // A linear progress bar stands for a load or save still running, so its absence is what
        // "idle" means here.
        Assert.Empty(component.FindAll(".mud-progress-linear"));
    });

    /// <summary>Clicks the last element that the selector and text match, once it is enabled.</summary>
    protected static void Click<T>(IRenderedComponent<T> component, string cssSelector, string? text = null) where T : IComponent
    {
        // The element is looked up again each time because a render replaces the elements found
        // before it; with no text, the last match of the selector is taken.
        AngleSharp.Dom.IElement Element() => component.FindAll(cssSelector).Last(e => text == null || e.TextContent.Trim() == text);
        // A click on a disabled button does nothing, so the test waits for it to be enabled.
        component.WaitForAssertion(() => Assert.False(Element().HasAttribute("disabled")));
        Element().Click();
    }

    /// <summary>The texts of the table cells with that cy-id.</summary>
    protected static string[] Column(IRenderedComponent<AdminPageBase> page, string cyId) =>
        page.FindAll($"td[cy-id={cyId}]").Select(td => td.TextContent.Trim()).ToArray();
}

public class AdminShellTests : ServerFixture
{
    [Fact]
    public async Task AnAdminReachesAdmin_ANonAdminIsShownTheDoorAndRefusedByTheAdminApis()
    {
        var navigation = Services.GetRequiredService<NavigationManager>();
        var auth = Services.GetRequiredService<IAuthenticationService>();
        Assert.True(await auth.TryCredentialsLogin("admin", "admin", false));
        navigation.NavigateTo("admin");
        var app = Render<App>();
        // The bare admin URL leads on to the models page.
        app.WaitForAssertion(() => Assert.EndsWith("/admin/models", navigation.Uri));
        navigation.NavigateTo("admin/users");
        app.WaitForAssertion(() => Assert.Contains("admin", app.FindAll("td[cy-id=col-user-name]").Select(td => td.TextContent)));
        Assert.NotNull(app.Find("[cy-id=nav-users]"));

        // The anonymous user of the Default site is refused both by the page and by the API, so
        // the refusal does not rest on the page hiding its links.
        await auth.LogOut();
        Assert.True(await auth.TryAnonymousLogin("Default"));
        navigation.NavigateTo("admin/users");
        app.WaitForAssertion(() => Assert.Contains("Access to Administration is not allowed for the current user.", app.Markup));
        Assert.Empty(app.FindAll("[cy-id=nav-users]"));
        await Assert.ThrowsAsync<RpcUnauthorizedException>(() => Services.GetRequiredService<IAdminUsersApi>().GetUsers(true));
    }
}
