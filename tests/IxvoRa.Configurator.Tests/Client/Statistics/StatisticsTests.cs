/*
 * Tests the admin statistics pages against model views logged in the constructor. The pages
 * covered are the usage summary, model view counts for a date range, and drill-downs by users and
 * by models. A further test counts views made through real configurator calls. The constructor
 * adds bob (id 3) to Everyone, adds models Desk and Rack, and logs four views, with the Rack view
 * dated 20 days back. It then logs the admin in. Every assertion waits up to Wait for the pages'
 * fetches.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Pages.Admin.Statistics;
using IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByModels;
using IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using IxvoRa.Configurator.Server.Api.Configurator;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.Statistics;

/// <summary>The statistics pages, on model views that the tests log, over the in-process stand-in server.</summary>
public class StatisticsTests : ServerFixture
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10); // the round trips, on a busy machine

    public StatisticsTests()
    {
        // Bob's password equals his name, so Configure can log in with the user name twice.
        Store.Users.Add(new Store.User { Id = 3, UserName = "bob", Password = "bob" });
        Store.Groups.Single(g => g.Name == "Everyone").MemberUserIds.Add(3);
        Store.Models.AddRange([new Store.Model { Id = 10, Name = "Desk" }, new Store.Model { Id = 20, Name = "Rack" }]);
        // Admin views Desk twice, the second time as a cache hit with zero time. Bob views Desk
        // once and Rack once.
        Store.LogModelView(1, 10, 100, 1000, TimeSpan.FromSeconds(30), cacheHit: false);
        Store.LogModelView(1, 10, 100, 1000, TimeSpan.Zero, cacheHit: true);
        Store.LogModelView(3, 10, 100, 1001, TimeSpan.FromSeconds(90), cacheHit: false);
        Store.LogModelView(3, 20, 200, 2000, TimeSpan.FromSeconds(60), cacheHit: false);
        Store.ModelViews[^1].Time = DateTimeOffset.Now.AddDays(-20); // only in the last 30 days
        LogInAdmin();
    }

    private static string[] Numbers(IRenderedComponent<AdminPageBase> page) =>
        page.FindAll(".mud-card-content .mud-typography-h1, .mud-card-content .mud-typography-h4").Select(e => e.TextContent).ToArray();

    [Fact]
    public void Usage_ShowsTheAutodeskMinutesOfTheSettings_AndTheStorageHeld()
    {
        var page = RenderAdminPage<AdminUsage>();
        page.WaitForAssertion(() => Assert.Contains("Used (0:12:30)", page.Markup), Wait);
        Assert.Contains("20.83%", page.Markup);
        // (?s) lets .* cross line breaks. The check fixes only the units: MB for free space, bytes
        // for the cache, and KB with at most one decimal for data.
        Assert.Matches(@"(?s)Free \(1024MB\).*Cache \(\d+B\).*Data \(\d+(\.\d)?KB\)", page.Markup);
    }

    [Fact]
    public void ModelViews_CountsTheViewsOfTheRange_AndSaysSoWhenToIsBeforeFrom()
    {
        var page = RenderAdminPage<AdminModelViews>();
        // last 7 days: models, configurations, cache hits, highest / average / lowest processing, users
        page.WaitForAssertion(() => Assert.Equal(["1", "2", "33 %", "00:01:30", "00:01:00", "00:00:30", "2"], Numbers(page)), Wait);

        page.FindAll("button").Single(b => b.TextContent == "Last 30 days").Click();
        // Over 30 days there are four views with one cache hit, giving 25 %. Adding 60 s keeps the
        // average at 00:01:00.
        page.WaitForAssertion(() => Assert.Equal(["2", "3", "25 %", "00:01:30", "00:01:00", "00:00:30", "2"], Numbers(page)), Wait);

        var dates = page.FindAll(".mud-picker input");
        // No view falls between 60 and 40 days ago, so every figure is zero.
        dates[0].Change(DateTime.Today.AddDays(-60).ToShortDateString());
        page.FindAll(".mud-picker input")[1].Change(DateTime.Today.AddDays(-40).ToShortDateString());
        page.FindAll("button").Single(b => b.TextContent == "Refresh").Click();
        page.WaitForAssertion(() => Assert.Equal(["0", "0", "0 %", "00:00:00", "00:00:00", "00:00:00", "0"], Numbers(page)), Wait);

        // A From date of today is after the To date 40 days back. The page reports that in one
        // snackbar.
        page.FindAll(".mud-picker input")[0].Change(DateTime.Today.ToShortDateString());
        page.FindAll("button").Single(b => b.TextContent == "Refresh").Click();
        var snackbars = Services.GetRequiredService<ISnackbar>();
        page.WaitForAssertion(() => Assert.Single(snackbars.ShownSnackbars), Wait);

        // Clearing first lets Single count only the snackbar for the empty To date.
        snackbars.Clear();
        page.FindAll(".mud-picker input")[1].Change("");
        page.FindAll("button").Single(b => b.TextContent == "Refresh").Click();
        page.WaitForAssertion(() => Assert.Single(snackbars.ShownSnackbars), Wait);
    }

    /// <summary>
    /// Joins a row's trimmed cells with "|", so rows compare as strings such as "3|bob|1|1".
    /// </summary>
    private static string Cells(AngleSharp.Dom.IElement row) => string.Join("|", row.QuerySelectorAll("td").Select(c => c.TextContent.Trim()));

    private static string[] Rows(IRenderedComponent<AdminPageBase> page) => page.FindAll("tbody tr").Select(Cells).ToArray();

    private static void ClickLinkOfRow(IRenderedComponent<AdminPageBase> page, string rowStart) =>
        page.FindAll("tbody tr").Single(r => Cells(r).StartsWith(rowStart)).QuerySelector("a")!.Click();

    [Fact]
    public void ModelViewsByUsers_DrillsDownFromUsersToModelsToViews_AndBackByTheBreadcrumbs()
    {
        var page = RenderAdminPage<AdminUsageModelViewsByUsers>();
        // Within 7 days admin has 1 model and 2 views, while bob has only his Desk view.
        page.WaitForAssertion(() => Assert.Equal(["1|admin|1|2", "3|bob|1|1"], Rows(page)), Wait);

        ClickLinkOfRow(page, "3|bob");
        page.WaitForAssertion(() => Assert.Equal(["Desk|1"], Rows(page)), Wait);
        ClickLinkOfRow(page, "Desk");
        // The views level shows bob's single Desk view.
        page.WaitForAssertion(() => Assert.Single(Rows(page), r => r.Contains("|100|")), Wait);
        Assert.Contains("By user: bob", page.Markup);
        Assert.Contains("By model: Desk", page.Markup);

        // The first breadcrumb leads back to the users level.
        page.FindAll(".mud-breadcrumbs a").First().Click();
        page.WaitForAssertion(() => Assert.Equal(["1|admin|1|2", "3|bob|1|1"], Rows(page)), Wait);
        page.FindAll("button").Single(b => b.TextContent == "Last 30 days").Click();
        page.FindAll("button").Single(b => b.TextContent == "Refresh").Click();
        // With 30 days, bob's Rack view counts too: 2 models, 2 views.
        page.WaitForAssertion(() => Assert.Equal(["1|admin|1|2", "3|bob|2|2"], Rows(page)), Wait);
    }

    [Fact]
    public void ModelViewsByUsers_AUserWithOnlyAnEMail_IsShownAndFoundByIt()
    {
        Store.Users.Add(new Store.User { Id = 4, EMail = "eve@example.com" });
        // Eve has no user name, only an e-mail address, which the list shows in its place.
        Store.LogModelView(4, 10, 100, 1002, TimeSpan.Zero, cacheHit: true);
        var page = RenderAdminPage<AdminUsageModelViewsByUsers>();
        page.WaitForAssertion(() => Assert.Contains("4|eve@example.com|1|1", Rows(page)), Wait);
        page.Find("input[cy-id=element-search]").Input("EVE"); // threw NullReferenceException on a user without a name
        // The upper-case search still finds her by the e-mail address.
        page.WaitForAssertion(() => Assert.Equal(["4|eve@example.com|1|1"], Rows(page)), Wait);
    }

    [Fact]
    public void ModelViewsByModels_DrillsDownFromModelsToUsersToViews()
    {
        var page = RenderAdminPage<AdminUsageModelViewsByModels>();
        // Within 7 days only Desk has views: 2 users and 3 views.
        page.WaitForAssertion(() => Assert.Equal(["10|Desk|2|3"], Rows(page)), Wait);

        ClickLinkOfRow(page, "10");
        page.WaitForAssertion(() => Assert.Equal(["1|admin|2", "3|bob|1"], Rows(page)), Wait);
        ClickLinkOfRow(page, "1|admin");
        // Admin's two Desk views are listed.
        page.WaitForAssertion(() => Assert.Equal(2, Rows(page).Count(r => r.Contains("|100|"))), Wait);
        Assert.Contains("By user: admin", page.Markup);
    }

    [Fact]
    public async Task ConfiguringTwoModelsAsTwoUsers_CountsTheirViews()
    {
        var auth = Services.GetRequiredService<IAuthenticationService>();
        var configurator = Services.GetRequiredService<IConfiguratorApi>();
        // Logs out and logs in as the given user, then gets or creates a configuration of the
        // version's serialized form and returns its id.
        async Task<int> Configure(string user, int versionId)
        {
            await auth.LogOut();
            await auth.TryCredentialsLogin(user, user, false);
            return (await configurator.GetOrCreateConfiguration(versionId, Store.Versions.Single(v => v.Id == versionId).Form!.Serialize(), false)).Value.ConfigurationId;
        }
        var bobsConfigurationId = await Configure("bob", 1);
        await Configure("admin", 2);
        // Admin loads bob's configuration, which counts as a second user on Table: Table gets 2
        // users and 2 views, and Shelf 1 and 1.
        await configurator.LoadConfiguration(bobsConfigurationId);

        var page = RenderAdminPage<AdminUsageModelViewsByModels>();
        // Desk rows from the constructor are filtered out, and Order() makes the check independent
        // of row order.
        page.WaitForAssertion(() => Assert.Equal(["1|Table|2|2", "2|Shelf|1|1"], Rows(page).Where(r => !r.StartsWith("10|")).Order()), Wait);
    }
}
