using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.RfqBoms;

/// <summary>
/// Helpers shared by the admin page tests. Each takes the fixture, so any ServerFixture subclass
/// can use them.
/// </summary>
internal static class AdminPages
{
    /// <summary>Logs the admin in and shows <typeparamref name="TPage"/> in the admin page frame, as its layout does.</summary>
    public static async Task<(IRenderedComponent<MudDialogProvider>, IRenderedComponent<AdminPageBase>)> Show<TPage>(ServerFixture fixture) where TPage : IComponent
    {
        var dialogs = await LogIn(fixture);
        return (dialogs, fixture.RenderAdminPage<TPage>());
    }

    /// <summary>Logs the admin in; the providers that dialogs and popovers need.</summary>
    public static Task<IRenderedComponent<MudDialogProvider>> LogIn(ServerFixture fixture) => Task.FromResult(fixture.LogInAdmin().Dialogs);

    /// <summary>GETs a file URL of the stand-in with the browser's token cookie.</summary>
    public static async Task<HttpResponseMessage> GetFile(ServerFixture fixture, string url)
    {
        // The request goes to the in-memory test server. The cookie is added by hand so the file
        // endpoint sees the logged-in admin's token.
        var client = fixture.Services.GetRequiredService<WebApplication>().GetTestServer().CreateClient();
        client.DefaultRequestHeaders.Add("Cookie", "access_token=" + fixture.Browser.TokenCookie);
        return await client.GetAsync(url);
    }

    /// <summary>
    /// Matches by substring with case ignored and takes the first hit, so "Save" also hits a longer
    /// label. It throws when nothing matches.
    /// </summary>
    public static void Click(IRenderedComponent<IComponent> root, string text, string selector = "button") =>
        root.FindAll(selector).First(b => b.TextContent.Contains(text, StringComparison.OrdinalIgnoreCase)).Click();
}
