// Stand-in server: hosting of the client and the RPC endpoint `POST /api/rpc/{ApiName}`, which hands the body to the
// first commit's `XxxApiInvoker<TContext>` with this server's in-memory implementation of `IXxxApi<TContext>`.
using System.Reflection;
using Microsoft.AspNetCore.StaticFiles;
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Authentication;
using IxvoRa.Configurator.Server.Apis;

namespace IxvoRa.Configurator.Server;

public static class ConfiguratorServer
{
    public static void AddServices(IServiceCollection services, string seedPath)
    {
        services.AddSingleton(_ => Store.Load(seedPath));
        services.AddSingleton<RpcEndpoint>();
        services.AddHttpContextAccessor(); // the Configurator API's links name the address the request reached
        foreach (var api in RpcEndpoint.Implementations)
            services.AddSingleton(api);
    }

    public static void Map(WebApplication app)
    {
        app.UseBlazorFrameworkFiles();
        app.UseStaticFiles();
        app.MapPost("/api/rpc/{apiName}", (string apiName, HttpContext http, RpcEndpoint rpc) => rpc.Handle(apiName, http));
        app.MapGet("/api/WebImageResource/Image/{id}", (string id, HttpContext http, Store store) =>
            store.UserOfToken(http.Request.Cookies["access_token"]) == null ? Results.Unauthorized()
            : store.Images.TryGetValue(id, out var image) ? Results.File(image.Data, image.ContentType) : Results.NotFound());
        app.MapGet("/api/Files/Drawing/{configurationId:int}/{*path}", (int configurationId, string path, HttpContext http, Store store, ConfiguratorApi api) =>
            store.UserOfToken(http.Request.Cookies["access_token"]) is not { } user ? Results.Unauthorized()
            : api.DrawingPdf(user, configurationId, Uri.UnescapeDataString(path)) is { } pdf ? Results.File(pdf, "application/pdf") : Results.NotFound());
        app.MapGet("/api/Download/{handle}", (string handle, HttpContext http, Store store) =>
        {
            lock (store)
            {
                if (store.UserOfToken(http.Request.Cookies["access_token"]) == null)
                    return Results.Unauthorized();
                return store.Downloads.Remove(handle, out var file) ? Results.File(file.Bytes, ContentType(file.FileName), file.FileName) : Results.NotFound();
            }
        });
        app.MapGet("/api/Files/EnvironmentMap/{id:int}", (int id, HttpContext http, Store store) =>
            store.UserOfToken(http.Request.Cookies["access_token"]) == null ? Results.Unauthorized()
            : store.EnvironmentMaps.FirstOrDefault(m => m.Id == id)?.File is { } map ? Results.File(map.Bytes, ContentType(map.FileName)) : Results.NotFound());
        app.MapFallbackToFile("index.html");
    }

    public static string ContentType(string fileName) =>
        new Microsoft.AspNetCore.StaticFiles.FileExtensionContentTypeProvider().TryGetContentType(fileName, out var type) ? type : "application/octet-stream";
}

/// <summary>Who may call an API: anyone (log-in), a logged-in user, or an administrator.</summary>
public enum Access { Anyone, User, Admin }

public class RpcEndpoint
{
    private readonly Store store;
    private readonly Dictionary<string, Func<BinaryReader, BinaryWriter, Func<BinaryReader, RequestContext>, Task>> handlers = [];

    public RpcEndpoint(Store store, IServiceProvider services)
    {
        this.store = store;
        // Each invoker XxxApiInvoker<TContext> of the first commit serves "Xxx" with the class in Apis/ that implements
        // its IXxxApi<RequestContext>.
        var invokerTypes = typeof(AuthenticationApiInvoker<>).Assembly.GetTypes().Where(t => t.IsGenericTypeDefinition && t.Name.EndsWith("ApiInvoker`1"));
        foreach (var invokerType in invokerTypes)
        {
            var invoker = Activator.CreateInstance(invokerType.MakeGenericType(typeof(RequestContext)))!;
            var apiType = invoker.GetType().GetInterfaces().Single(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IBlazorRpcInvoker<,>)).GetGenericArguments()[0];
            if (Implementations.FirstOrDefault(apiType.IsAssignableFrom) is not { } implementation)
                continue;
            var apiName = invokerType.Name[..^"ApiInvoker`1".Length];
            var access = apiName == "Authentication" ? Access.Anyone : apiName.StartsWith("Admin") ? Access.Admin : Access.User;
            GetType().GetMethod(nameof(Add), BindingFlags.NonPublic | BindingFlags.Instance)!.MakeGenericMethod(apiType)
                .Invoke(this, [apiName, invoker, services.GetRequiredService(implementation), access]);
        }
    }

    /// <summary>The in-memory API classes in Apis/.</summary>
    public static IEnumerable<Type> Implementations =>
        typeof(RpcEndpoint).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsNested && t.Namespace == typeof(AuthenticationApi).Namespace);

    private void Add<TApi>(string apiName, IBlazorRpcInvoker<TApi, RequestContext> invoker, TApi api, Access access) where TApi : class
    {
        var target = AccessGuard<TApi>.Create(api, store, access);
        var logger = new SystemErrorLogger(store, apiName);
        handlers[apiName] = (r, w, contextFactory) => invoker.Invoke(target, contextFactory, r, w, logger);
    }

    public async Task Handle(string apiName, HttpContext http)
    {
        if (!handlers.TryGetValue(apiName, out var handler))
        {
            http.Response.StatusCode = StatusCodes.Status404NotFound;
            return;
        }

        var authorization = http.Request.Headers.Authorization.ToString();
        var user = authorization.StartsWith("Bearer ") ? store.UserOfToken(authorization["Bearer ".Length..]) : null;

        var request = new MemoryStream();
        await http.Request.Body.CopyToAsync(request);
        request.Position = 0;
        var response = new MemoryStream();
        using (var r = new BinaryReader(request))
        using (var w = new BinaryWriter(response, System.Text.Encoding.UTF8, leaveOpen: true))
            await handler(r, w, cr => new RequestContext(cr.ReadString(), cr.ReadDouble(), user));

        http.Response.ContentType = "application/octet-stream";
        response.Position = 0;
        await response.CopyToAsync(http.Response.Body);
    }
}

/// <summary>
/// Refuses a call with <see cref="RpcUnauthorizedException"/> when it needs a user and has none, or an
/// administrator and has another user.
/// </summary>
public class AccessGuard<TApi> : DispatchProxy where TApi : class
{
    private TApi api = default!;
    private Store store = default!;
    private Access access;

    public static TApi Create(TApi api, Store store, Access access)
    {
        var proxy = Create<TApi, AccessGuard<TApi>>();
        var guard = (AccessGuard<TApi>)(object)proxy;
        (guard.api, guard.store, guard.access) = (api, store, access);
        return proxy;
    }

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        var user = (args![0] as RequestContext)?.User;
        if (access != Access.Anyone && (user == null || access == Access.Admin && !store.IsAdmin(user)))
            throw new RpcUnauthorizedException();
        try
        {
            return method!.Invoke(api, args);
        }
        catch (TargetInvocationException ex) when (ex.InnerException != null)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(ex.InnerException);
            throw;
        }
    }
}
