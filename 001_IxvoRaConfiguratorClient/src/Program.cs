/*
 * Starts the WebAssembly client. It first fixes the site and API base addresses, then registers
 * one RPC client per server API along with the app's services and authorization, and builds the
 * host. Each RPC client gets its own HttpClient aimed at the API's rpc endpoint and a header
 * writer that adds the current language and UTC offset. Every client except the authentication
 * client also attaches the current access token. After the build, the language service is
 * initialized and the embed API attached, in that order, before the host runs.
 */
using System.IO;
using System.Net.Http;
using BlazorRpc.Core;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.JSInterop;
using MudBlazor.Services;
using IxvoRa.Configurator.Client.EmbedApi;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Usage;
using IxvoRa.Configurator.Server.Api.Admin.Users;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Admin.Groups;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using IxvoRa.Configurator.Server.Api.Authentication;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;
using IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;
using IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;
using IxvoRa.Configurator.Server.Api.Admin.Sites;
using IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;
using IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations;
using IxvoRa.Configurator.Server.Api.Admin.FileUpload;
using IxvoRa.Configurator.Server.Api.Admin.Embedding;
using IxvoRa.Configurator.Server.Api.Admin.Settings;
using IxvoRa.Configurator.Server.Api.Admin.Boms;

namespace IxvoRa.Configurator.Client;

public class Program
{
    /// <summary>
    /// Both addresses are set once in Main, before any service is resolved; DisplayFilesService
    /// reads ApiBaseAddress statically to build its file URLs.
    /// </summary>
    public static string BaseAddress { get; private set; }
    public static string ApiBaseAddress { get; private set; }

    public static bool IsDevelopment { get; private set; }

    public static async Task Main(string[] args)
    {
        var builder = WebAssemblyHostBuilder.CreateDefault(args);
        builder.RootComponents.Add<App>("#app");

        IsDevelopment = builder.HostEnvironment.IsDevelopment();

        BaseAddress = builder.HostEnvironment.BaseAddress;
        // Guarantees a trailing slash so that appending "api/" adds a path segment; for example, a
        // base ending in "app" becomes "app/", and the API address then ends in "app/api/".
        if (!BaseAddress.EndsWith("/"))
            BaseAddress += "/";

        // In development the API runs at a fixed local address on port 5000, apart from the page's
        // own origin; otherwise it is the "api/" folder under the site base.
        ApiBaseAddress = builder.HostEnvironment.IsDevelopment() ? "http://localhost:5000/api/" : BaseAddress + "api/";

        // initialize APIs
        builder.Services.AddSingleton<IAuthenticationApi>(sp => new AuthenticationApiHttpClient(CreateRpcHttpClient(sp, useAccessToken: false), CreateHeaderWriter(sp), "Authentication"));
        // Each factory runs once, on first resolution, and creates a dedicated HttpClient with the
        // bearer token handler. The authentication client above is the only one built without a
        // token, since it is the client that obtains the token.
        builder.Services.AddSingleton<IAdminModelsApi>(sp => new AdminModelsApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminModels"));
        builder.Services.AddSingleton<IAdminUsersApi>(sp => new AdminUsersApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminUsers"));
        builder.Services.AddSingleton<IAdminGroupsApi>(sp => new AdminGroupsApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminGroups"));
        builder.Services.AddSingleton<IAdminFileTypesApi>(sp => new AdminFileTypesApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminFileTypes"));
        builder.Services.AddSingleton<IAdminModelAccessPoliciesApi>(sp => new AdminModelAccessPoliciesApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminModelAccessPolicies"));
        builder.Services.AddSingleton<IConfiguratorApi>(sp => new ConfiguratorApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "Configurator"));
        builder.Services.AddSingleton<IAdminRFQApi>(sp => new AdminRFQApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminRFQ"));
        builder.Services.AddSingleton<IRequestForQuoteApi>(sp => new RequestForQuoteApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "RequestForQuote"));
        builder.Services.AddSingleton<IAdminUsageApi>(sp => new AdminUsageApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminUsage"));
        builder.Services.AddSingleton<IAdminErrorLogsApi>(sp => new AdminErrorLogsApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminErrorLogs"));
        builder.Services.AddSingleton<IAdminSitesApi>(sp => new AdminSitesApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminSites"));
        builder.Services.AddSingleton<IAdminModelFilterTagsApi>(sp => new AdminModelFilterTagsApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminModelFilterTags"));
        builder.Services.AddSingleton<IAdminApiAppRegistrationsApi>(sp => new AdminApiAppRegistrationsApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminApiAppRegistrations"));
        builder.Services.AddSingleton<IAdminFileUploadApi>(sp => new AdminFileUploadApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminFileUpload"));
        builder.Services.AddSingleton<IAdminEmbeddingApi>(sp => new AdminEmbeddingApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminEmbedding"));
        builder.Services.AddSingleton<IAdminSettingsApi>(sp => new AdminSettingsApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminSettings"));
        builder.Services.AddSingleton<IAdminBomsApi>(sp => new AdminBomsApiHttpClient(CreateRpcHttpClient(sp), CreateHeaderWriter(sp), "AdminBoms"));

        builder.Services.AddSingleton<IEmbedApiService, EmbedApiService>();

        // Registered as a singleton, so the token lambdas in CreateRpcHttpClient and every
        // component share this one instance and see its AccessToken change after login or logout.
        builder.Services.AddSingleton<IAuthenticationService, AuthenticationService>();

        builder.Services.AddSingleton<ILanguageService, LanguageService>();
        builder.Services.AddSingleton<IClipboardService, ClipboardService>();
        // The cast holds because the WebAssembly JavaScript runtime is in-process, which lets
        // DownloadService make synchronous interop calls.
        builder.Services.AddSingleton<IDownloadService>(
            services => new DownloadService(ApiBaseAddress, (IJSInProcessRuntime)services.GetRequiredService<IJSRuntime>())
        );
        // Image resources are addressed under the API base, in a folder separate from the rpc
        // endpoint.
        builder.Services.AddSingleton<IWebImageResourceApi>(_ => new WebImageResourceApi(ApiBaseAddress + "WebImageResource/"));

        builder.Services.AddSingleton<IDisplayFilesService, DisplayFilesService>();
        builder.Services.AddScoped<IExceptionHandlerService, ExceptionHandlerService>();
        builder.Services.AddSingleton<ILocalStorageService, LocalStorageService>();

        // Transient, so each consumer gets its own handler instance.
        builder.Services.AddTransient<IWorkingTaskHandler, WorkingTaskHandler>();

        // This client targets the site's own base rather than the API, and it carries no token.
        builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
        // Exposes the in-process runtime directly for services that call JavaScript synchronously,
        // such as LocalStorageService and AuthenticationService.
        builder.Services.AddSingleton<IJSInProcessRuntime>(services => (IJSInProcessRuntime)services.GetRequiredService<IJSRuntime>());
        builder.Services.AddMudServices(config => { config.SnackbarConfiguration.PositionClass = "mud-snackbar-location-bottom-center"; });

        // For no Authorization
        builder.Services.AddTransient<ILogger<DefaultAuthorizationService>, NullLogger<DefaultAuthorizationService>>();
        // Scoped; it reads the singleton AuthenticationService and relays its
        // AuthenticatedUserChanged events to the authorization components.
        builder.Services.AddScoped<AuthenticationStateProvider, AuthenticationStateProviderImpl>();
        // Adds only the core authorization services, with no server pipeline; the null logger
        // registered just above silences DefaultAuthorizationService's logging.
        builder.Services.AddAuthorizationCore();

        var host = builder.Build();

        // Application initialization
        await host.Services.GetRequiredService<ILanguageService>().Initialize();

        // Runs only after language initialization has finished and before the app starts
        // rendering. GetService returns null for an unregistered type, so this depends on the
        // registration of IEmbedApiService above.
        await host.Services.GetService<IEmbedApiService>()!.Attach();

        await host.RunAsync();
    }

    /// <summary>
    /// The language service is resolved once per client. The returned action reads LanguageCode and
    /// the current UTC offset each time it runs, writing a length-prefixed string followed by a
    /// double of hours, so UTC+05:30 writes 5.5 and UTC-08:00 writes -8.
    /// </summary>
    private static Action<BinaryWriter> CreateHeaderWriter(IServiceProvider sp)
    {
        var languageService = sp.GetService<ILanguageService>();
        return w =>
               {
                   w.Write(languageService!.LanguageCode);
                   w.Write(DateTimeOffset.Now.Offset.TotalHours);
               };
    }

    /// <summary>
    /// The token is read through a lambda when a request is made, not copied here, so a client
    /// created before login sends the token obtained later. The endpoint is ApiBaseAddress plus
    /// "rpc/", so ApiBaseAddress must already be set when this runs.
    /// </summary>
    public static HttpClient CreateRpcHttpClient(IServiceProvider serviceProvider, bool useAccessToken = true)
    {
        var endpoint = $"{ApiBaseAddress}rpc/";
        if (useAccessToken)
        {
            var authenticationService = serviceProvider.GetService<IAuthenticationService>();
            return new HttpClient(new BearerTokenMessageHandler(() => authenticationService!.AccessToken)) { BaseAddress = new Uri(endpoint) };
        }

        return new HttpClient { BaseAddress = new Uri(endpoint) };
    }
}
