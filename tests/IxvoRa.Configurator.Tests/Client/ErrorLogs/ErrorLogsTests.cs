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
    [Fact]
    public async Task ErrorPage_ListsTheSystemErrorsThatRpcCallsThrew()
    {
        var admin = Store.Users.Single(u => u.UserName == "admin");
        new SystemErrorLogger(Store, "Configurator").BeginCall("LoadModel", new RequestContext("en-US", 1, admin), 7, null)
            .OnException(new InvalidOperationException("no such version"));
        await Services.GetRequiredService<IAuthenticationService>().TryCredentialsLogin("admin", "admin", false);
        JSInterop.Setup<IEnumerable<MudBlazor.Interop.BoundingClientRect>>("mudResizeObserver.connect", _ => true).SetResult([new() { Height = 500 }]);
        var popovers = Render<MudPopoverProvider>();
        var page = Render<AdminPageBase>(p => p.Add(x => x.Body, b => { b.OpenComponent<ErrorPage>(0); b.CloseComponent(); }));

        page.Find(".mud-select .mud-input-control").Click();
        popovers.WaitForElements(".mud-list-item")[1].Click();
        page.WaitForAssertion(() => Assert.Equal("1|Configurator.LoadModel: InvalidOperationException: no such version|admin",
            string.Join("|", page.FindAll("tbody td").Select(c => c.TextContent).Where((_, i) => i != 2))));
    }
}
