/*
 * Hosts an in-process ASP.NET Core app with one POST route. The route buffers the body and hands
 * it to the invoker registered under the route's API name. Each invoker's target is a
 * DispatchProxy fake that appends the method name and arguments to Calls and returns or throws
 * Answer. Each invoker's logger appends the arguments it is given to Logged. Tests call Serve
 * before any client call and set Answer before awaiting; RoundTrip sets Answer and then checks the
 * single recorded call.
 */
using System.Reflection;
using System.Text.Json;
using BlazorRpc.Core;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.TestHost;

namespace IxvoRa.Configurator.Tests.ServerApi;

/// <summary>
/// An in-process server answering POST /api/rpc/{ApiName} by handing the body to that API's invoker, whose
/// target is a fake: it records each call and answers with <see cref="Answer"/> (an exception is thrown).
/// </summary>
public sealed class RpcTestServer : IDisposable
{
    /// <summary>
    /// Because this is a record, Assert.Equal compares the language and offset by value.
    /// </summary>
    public record Ctx(string Language, double UtcOffset);

    private readonly WebApplication app;
    private readonly Dictionary<string, Func<BinaryReader, BinaryWriter, Task>> apis = [];

    public object? Answer;
    public readonly List<(string Method, object?[] Args)> Calls = [];
    public readonly List<object?[]> Logged = [];
    public HttpClient Http { get; }
    /// <summary>
    /// Clients write the language, then the offset, and the reader in Serve reads them back in that
    /// order into Ctx.
    /// </summary>
    public static readonly Action<BinaryWriter> Header = w => { w.Write("de"); w.Write(2.0); };

    public RpcTestServer()
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseTestServer();
        this.app = builder.Build();
        this.app.MapPost("/api/rpc/{api}", async (string api, HttpRequest request) =>
        {
            if (!this.apis.TryGetValue(api, out var invoke))
                return Results.NotFound();
            // BinaryReader reads synchronously, so the body is first copied into memory and
            // rewound to its start.
            var body = new MemoryStream();
            await request.Body.CopyToAsync(body);
            body.Position = 0;
            var reply = new MemoryStream();
            try
            {
                await invoke(new BinaryReader(body), new BinaryWriter(reply));
            }
            catch (Exception)
            {
                // Any exception out of the invoker becomes a bare 500, which the client sees as an
                // HTTP status.
                return Results.StatusCode(500);
            }
            return Results.Bytes(reply.ToArray(), "application/octet-stream");
        });
        this.app.StartAsync().GetAwaiter().GetResult();
        this.Http = this.app.GetTestClient();
        // The trailing slash keeps api/rpc/ in the path when a client resolves its API name
        // against this base.
        this.Http.BaseAddress = new Uri(this.Http.BaseAddress!, "api/rpc/");
    }

    /// <summary>Serves an API under the name its invoker carries (AdminGroupsApiInvoker → "AdminGroups").</summary>
    public void Serve<TApi>(IBlazorRpcInvoker<TApi, Ctx> invoker) where TApi : class
    {
        // Create returns an object that implements TApi and is also a Fake, hence the cast through
        // object to hand it this server.
        var target = DispatchProxy.Create<TApi, Fake>();
        ((Fake)(object)target).Server = this;
        var logger = new Logger(this.Logged);
        // Generic type names end in `1, so AdminGroupsApiInvoker`1 becomes AdminGroups.
        this.apis[invoker.GetType().Name.Replace("ApiInvoker`1", "")] =
            (r, w) => invoker.Invoke(target, h => new Ctx(h.ReadString(), h.ReadDouble()), r, w, logger);
    }

    /// <summary>The generated client for the API its name carries (AdminGroupsApiHttpClient → "AdminGroups").</summary>
    public T Client<T>() => (T)Activator.CreateInstance(typeof(T), this.Http, Header, typeof(T).Name.Replace("ApiHttpClient", ""))!;

    public async Task<T> RoundTrip<T>(Func<Task<T>> call, string method, object?[] args, T answer)
    {
        this.Answer = answer;
        var result = await call();
        Assert.Equal(Json(answer), Json(result));
        this.AssertCalled(method, args);
        return result;
    }

    public async Task RoundTrip(Func<Task> call, string method, params object?[] args)
    {
        await call();
        this.AssertCalled(method, args);
    }

    private void AssertCalled(string method, object?[] args)
    {
        var call = Assert.Single(this.Calls);
        Assert.Equal(method, call.Method);
        Assert.Equal(new Ctx("de", 2.0), call.Args[0]);
        Assert.Equal(Json(args), Json(call.Args[1..]));
    }

    private static string Json(object? value) => JsonSerializer.Serialize(value);

    public void Dispose() => this.app.DisposeAsync().AsTask().GetAwaiter().GetResult();

    public class Fake : DispatchProxy
    {
        internal RpcTestServer Server = null!;

        protected override object? Invoke(MethodInfo? method, object?[]? args)
        {
            // A plain Task is answered as Task<object>; for Task<X> the answer type is X.
            var result = method!.ReturnType == typeof(Task) ? typeof(object) : method.ReturnType.GetGenericArguments()[0];
            return typeof(Fake).GetMethod(nameof(this.Answer), BindingFlags.NonPublic | BindingFlags.Instance)!
                .MakeGenericMethod(result).Invoke(this, [method.Name, args]);
        }

        private async Task<T> Answer<T>(string method, object?[] args)
        {
            // Calls is locked because the fake runs inside request handling.
            lock (this.Server.Calls)
                this.Server.Calls.Add((method, args));
            // Throwing inside the async method faults the returned task, so the invoker sees the
            // exception when it awaits the call.
            return this.Server.Answer is Exception ex ? throw ex : (T)this.Server.Answer!;
        }
    }

    private sealed class Logger(List<object?[]> logged) : IBlazorRpcLogger, IBlazorRpcLoggerCall
    {
        public IBlazorRpcLoggerCall BeginCall(string name, params object?[] args)
        {
            lock (logged)
                logged.Add(args);
            return this;
        }

        public void OnSuccess(object? result) { }
        public void OnException(Exception ex) { }
    }
}
