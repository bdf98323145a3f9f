/*
 * Adds, edits and deletes embedding domains on the admin embedding page and checks
 * Store.Settings.EmbeddingDomains. A fresh EmbedApiService, attached after the edits, confirms
 * which origins it now accepts. A second test checks that the dialog's Save button stays disabled
 * while the typed value is not a valid domain.
 */
using Bunit;
using IxvoRa.Configurator.Client.EmbedApi;
using IxvoRa.Configurator.Client.Pages.Admin.Embedding;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace IxvoRa.Configurator.Tests.Client.Policies;

public class EmbeddingTests : AdminPageFixture
{
    [Fact]
    public async Task Domains_AreAddedEditedAndDeleted_AnAddedOneIsAllowedAfterAReload()
    {
        var page = Open<AdminEmbedding>();
        foreach (var domain in new[] { "https://shop.example.com", "https://old.example.com/" })
        {
            Button(page, "Add").Click();
            Save(domain);
            page.WaitForAssertion(() => Assert.Contains(domain, page.Markup));
        }

        ClickName(page, "https://old.example.com/");
        Save("https://new.example.com");
        page.WaitForAssertion(() => Assert.DoesNotContain("old.example.com", page.Markup));

        // The localhost origin was never added by the test, so it comes from the fixture's seeded
        // settings. Deleting it leaves only the two domains the test wrote.
        Delete(page, "http://localhost:5001");
        page.WaitForAssertion(() => Assert.DoesNotContain("localhost:5001", page.Markup));
        // The edited domain keeps the place of the one it replaced, so the order is shop, then
        // new.
        Assert.Equal(["https://shop.example.com", "https://new.example.com"], Store.Settings.EmbeddingDomains);

        // A new service built over the same browser and authentication services loads the allowed
        // list again in Attach. The check therefore covers the saved settings, not the page's
        // copy.
        var reloaded = new EmbedApiService(Browser, Services.GetRequiredService<IAuthenticationApi>(), Services.GetRequiredService<IAuthenticationService>());
        await reloaded.Attach();
        Assert.True(reloaded.IsAllowedOrigin("https://new.example.com"));
        Assert.False(reloaded.IsAllowedOrigin("https://old.example.com"));
    }

    [Fact]
    public void AnInvalidDomain_CannotBeSaved()
    {
        var page = Open<AdminEmbedding>();
        Button(page, "Add").Click();
        Dialogs.WaitForElement("input");
        Dialogs.Find("input").Input("example com");
        // A value containing a space is not a valid domain, so Save is disabled until the value is
        // corrected.
        Dialogs.WaitForAssertion(() => Assert.True(Button(Dialogs, "Save").HasAttribute("disabled")));
        Dialogs.Find("input").Input("https://example.com");
        Dialogs.WaitForAssertion(() => Assert.False(Button(Dialogs, "Save").HasAttribute("disabled")));
    }
}
