/*
 * Starts the real configurator server on an in-memory test host, seeded from the file beside the
 * test binaries. It fills the bunit context with the client's services, each API client wired to
 * that host. FakeBrowser answers the client's JS interop calls from dictionaries, so storage, the
 * token cookie and jsapi calls can be inspected. Every API client except Authentication sends
 * whatever access token the authentication service holds at request time, such as after
 * LogInAdmin. RenderAdminPage then shows a page inside AdminPageBase.
 */
using BlazorRpc.Core;
using Bunit;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using IxvoRa.Configurator.Server.Api.Authentication;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using MudBlazor;

namespace IxvoRa.Configurator.Tests;

/// <summary>
/// The stand-in server in-process, and a bunit context holding the client's own services and API clients joined to
/// it as Program.cs joins them; the browser's storage is <see cref="FakeBrowser"/>.
/// </summary>
public class ServerFixture : CommonBlazor.MudTestContext
{
    private readonly WebApplication app;

    /// <summary>
    /// This is resolved from the server's own container, so tests can read or change the data
    /// behind the API.
    /// </summary>
    public Store Store => app.Services.GetRequiredService<Store>();
    public FakeBrowser Browser { get; } = new();

    public ServerFixture()
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseTestServer();
        // The server reads its seed data from seed.json in the test output folder.
        ConfiguratorServer.AddServices(builder.Services, Path.Combine(AppContext.BaseDirectory, "seed.json"));
        app = builder.Build();
        ConfiguratorServer.Map(app);
        app.StartAsync().GetAwaiter().GetResult();
        Services.AddSingleton(app); // stopped with the test's services
        // Client services that call JavaScript reach FakeBrowser instead of a browser.
        Services.AddSingleton<IJSInProcessRuntime>(Browser);
        Services.AddSingleton<ILocalStorageService, LocalStorageService>();
        Services.AddSingleton<ILanguageService, LanguageService>();
        Services.AddSingleton<IAuthenticationService, AuthenticationService>();
        Services.AddSingleton<IClipboardService, ClipboardService>();
        Services.AddScoped<IExceptionHandlerService, ExceptionHandlerService>();
        Services.AddScoped<AuthenticationStateProvider, AuthenticationStateProviderImpl>();
        Services.AddAuthorizationCore().AddSingleton<IAuthorizationService, DefaultAuthorizationService>(); // not bunit's placeholder
        Services.AddCascadingAuthenticationState(); // App.razor's CascadingAuthenticationState
        Services.AddTransient<IWorkingTaskHandler, WorkingTaskHandler>();
        Services.AddSingleton<IDisplayFilesService, DisplayFilesService>();
        Services.AddSingleton<IxvoRa.Configurator.Client.EmbedApi.IEmbedApiService, IxvoRa.Configurator.Client.EmbedApi.EmbedApiService>();
        Services.AddSingleton<IDownloadService>(_ => new DownloadService("http://localhost/api/", Browser));
        Services.AddSingleton<IWebImageResourceApi>(_ => new WebImageResourceApi("http://localhost/api/WebImageResource/"));
        // Every XxxApiHttpClient of the first commit as its IXxxApi, named "Xxx", as Program.cs registers them.
        foreach (var client in typeof(AuthenticationApiHttpClient).Assembly.GetTypes().Where(t => t.Name.EndsWith("ApiHttpClient")))
        {
            // "AdminGroupsApiHttpClient" loses its 13-character suffix to give "AdminGroups",
            // which names both its interface IAdminGroupsApi and its route.
            var apiName = client.Name[..^"ApiHttpClient".Length];
            // Single throws if a client has no matching interface or more than one. The factory
            // runs on first resolution, after the server has started.
            Services.AddSingleton(client.GetInterfaces().Single(i => i.Name == $"I{apiName}Api"),
                sp => Activator.CreateInstance(client, RpcHttpClient(sp, apiName != "Authentication"), Header, apiName)!);
        }
        // This runs last, once the services it may resolve are registered, and blocks because a
        // constructor cannot await.
        Services.GetRequiredService<ILanguageService>().Initialize().GetAwaiter().GetResult();
    }

    /// <summary>Logs the seeded admin in and renders the providers that popovers and dialogs need.</summary>
    public (IRenderedComponent<MudPopoverProvider> Popovers, IRenderedComponent<MudDialogProvider> Dialogs) LogInAdmin()
    {
        // Logs in with the seeded admin account and fails the test if the service reports the
        // login was refused.
        Assert.True(Services.GetRequiredService<IAuthenticationService>().TryCredentialsLogin("admin", "admin", false).GetAwaiter().GetResult());
        // Popovers and dialogs show only when these providers are rendered.
        return (Render<MudPopoverProvider>(), Render<MudDialogProvider>());
    }

    /// <summary>An admin page inside AdminPageBase, as the router shows it; <paramref name="parameter"/> names one of
    /// its parameters, set to <paramref name="value"/>.</summary>
    public IRenderedComponent<AdminPageBase> RenderAdminPage<TPage>(string? parameter = null, object? value = null) where TPage : IComponent =>
        Render<AdminPageBase>(p => p.Add(x => x.Body, b =>
        {
            // Sequence numbers 0 and 1 are the render tree positions of the page and its one
            // optional parameter.
            b.OpenComponent<TPage>(0);
            if (parameter != null)
                b.AddComponentParameter(1, parameter, value);
            b.CloseComponent();
        }));

    /// <summary>
    /// Each request's header is the language name, then the offset, as a string and a double.
    /// </summary>
    public static readonly Action<BinaryWriter> Header = w => { w.Write("en-US"); w.Write(1.0); };

    /// <summary>As Program.CreateRpcHttpClient, on the in-process server.</summary>
    public HttpClient RpcHttpClient(IServiceProvider sp, bool useAccessToken = true)
    {
        // The token comes from a delegate, so it is read when the handler asks for it rather than
        // fixed here. The Authentication client passes false and gets null.
        var handler = new BearerTokenMessageHandler(() => useAccessToken ? sp.GetRequiredService<IAuthenticationService>().AccessToken : null)
        {
            InnerHandler = app.GetTestServer().CreateHandler()
        };
        // Requests go straight to the test server's handler, never to a socket; the base address
        // only forms the request path.
        return new HttpClient(handler) { BaseAddress = new Uri("http://localhost/api/rpc/") };
    }
}

/// <summary>The browser side of the client's services: local and session storage and the token cookie.</summary>
public class FakeBrowser : IJSInProcessRuntime
{
    /// <summary>
    /// Keyed by storage area, then by key. An area other than these two makes a storage call throw
    /// on the outer lookup.
    /// </summary>
    public Dictionary<string, Dictionary<string, string>> Storage { get; } = new() { ["localStorage"] = [], ["sessionStorage"] = [] };
    public string? TokenCookie { get; private set; }
    /// <summary>The calls to window.jsapi (attach, sendEvent, invokeResponseSuccess, invokeResponseError), in order.</summary>
    public List<(string Function, object?[] Args)> JsApiCalls { get; } = [];

    public TResult Invoke<TResult>(string identifier, params object?[]? args)
    {
        // A call such as window.jsapi.sendEvent is recorded as sendEvent with its arguments.
        if (identifier.StartsWith("window.jsapi."))
            lock (JsApiCalls)
                JsApiCalls.Add((identifier["window.jsapi.".Length..], args!));
        // An assignment yields the stored value and Remove yields whether the key existed. Unknown
        // identifiers give null.
        object? result = identifier switch
        {
            "appInterop.storageAvailable" => true,
            "appInterop.storageGet" => Storage[(string)args![0]!].GetValueOrDefault((string)args[1]!),
            "appInterop.storageSet" => Storage[(string)args![0]!][(string)args[1]!] = (string)args[2]!,
            "appInterop.storageRemove" => Storage[(string)args![0]!].Remove((string)args[1]!),
            "appInterop.setTokenCookie" => TokenCookie = (string?)args![0],
            _ => null,
        };
        // A result of another type than the caller asked for gives that type's default, e.g.
        // asking for a string from storageRemove gives null.
        return result is TResult typed ? typed : default!;
    }

    /// <summary>
    /// The async forms wrap Invoke's result in a completed ValueTask.
    /// </summary>
    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object?[]? args) => ValueTask.FromResult(Invoke<TValue>(identifier, args));

    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object?[]? args) => InvokeAsync<TValue>(identifier, args);
}
