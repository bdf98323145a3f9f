/*
 * Checks the admin error-log page with bUnit. The test records one model-version error directly in
 * the store and one system error through SystemErrorLogger, then renders the page as the admin and
 * compares table cells with the time column left out. Picking the second entry of the page's
 * select switches from the model-version list to the system-error list.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.ErrorLogs;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.ErrorLogs;

/// <summary>The error-log page, on errors that the tests make, over the in-process stand-in server.</summary>
public class ErrorLogsTests : ServerFixture
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10); // the round trips, on a busy machine

    /// <summary>The cells of the table but the time's.</summary>
    private static string Cells(IRenderedComponent<AdminPageBase> page, int timeColumn) =>
        string.Join("|", page.FindAll("tbody td").Select(c => c.TextContent).Where((_, i) => i != timeColumn));

    [Fact]
    public async Task ErrorPage_ListsModelVersionErrors_AndTheSystemErrorsThatRpcCallsThrew()
    {
        Store.Models.Add(new Store.Model { Id = 10, Name = "Table" });
        Store.Versions.Add(new Store.Version { Id = 100, ModelId = 10, VersionIndex = 2 });
        Store.AddModelVersionError(100, null, "Process model", "iLogic rule failed");
        var admin = Store.Users.Single(u => u.UserName == "admin");
        // Starting a logged call and reporting an exception on it is how a failed RPC call ends up
        // in the system error list.
        new SystemErrorLogger(Store, "Configurator").BeginCall("LoadModel", new RequestContext("en-US", 1, admin), 7, null)
            .OnException(new InvalidOperationException("no such version"));
        var popovers = LogInAdmin().Popovers;
        // Answers the resize observer's connect interop call with one rectangle 500 high.
        JSInterop.Setup<IEnumerable<MudBlazor.Interop.BoundingClientRect>>("mudResizeObserver.connect", _ => true).SetResult([new() { Height = 500 }]);
        var page = RenderAdminPage<ErrorPage>();

        // Model, version index, process and an empty last cell; column 3 holds the time.
        page.WaitForAssertion(() => Assert.Equal("Table|2|Process model|", Cells(page, 3)), Wait);
        page.Find("tbody tr").Click();
        // Clicking the row expands it to show the error's message.
        Assert.Equal("iLogic rule failed", page.WaitForElement("tbody textarea", Wait).TextContent);

        page.Find(".mud-select .mud-input-control").Click();
        // The select's options render in the popover provider, not in the page.
        popovers.WaitForElements(".mud-list-item", Wait)[1].Click();
        // System errors have their time in column 2, and the message joins the logger's name, the
        // method and the exception type.
        page.WaitForAssertion(() => Assert.Equal("1|Configurator.LoadModel: InvalidOperationException: no such version|admin", Cells(page, 2)), Wait);
    }
}
