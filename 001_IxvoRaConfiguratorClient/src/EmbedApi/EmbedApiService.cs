using Microsoft.JSInterop;
using IxvoRa.Configurator.Server.Api.Authentication;
using IxvoRa.Configurator.Client.Services;
using System.Text.Json;

namespace IxvoRa.Configurator.Client.EmbedApi;


/// <summary>
/// <para>
/// A service that allows  ( <c>libconfigurator.js</c> )  to open a connection
/// and communicate with the configurator app.
/// Note that this service is referenced by JavaScript via reflection with these methods by name:
/// </para>
/// <c>
/// void OnConnect()
/// bool IsAllowedOrigin(string origin)
/// void OnInvokeRequest(string requestId, string method, string argsArrayJson)
/// </c>
/// </summary>
public class EmbedApiService : IEmbedApiService
{
    private IJSInProcessRuntime jsRuntime;
    private readonly IAuthenticationApi authenticationApi;
    private readonly IAuthenticationService authenticationService;
    private IEmbedConfiguratorApi configuratorApi = null;
    private bool connected = false;
    /// <summary>
    /// Keyed by the part of the method name before the first dot, for example "Configurator" in
    /// "Configurator.LoadModel".
    /// </summary>
    private Dictionary<string, IEmbedApiInvoker> invokers = [];
    /// <summary>
    /// Holds domains without a trailing slash. Attach fills it and IsAllowedOrigin reads it.
    /// </summary>
    private HashSet<string> allowedEmbeddingDomains = [];

    public EmbedApiService(IJSInProcessRuntime jsRuntime, IAuthenticationApi authenticationApi, IAuthenticationService authenticationService)
    {
        this.jsRuntime = jsRuntime;
        this.authenticationApi = authenticationApi;
        this.authenticationService = authenticationService;
    }

    [JSInvokable]
    public bool IsAllowedOrigin(string origin)
    {
        // This is an exact ordinal match, so an origin only passes if it equals a stored domain
        // character for character.
        return allowedEmbeddingDomains.Contains(origin);
    }

    [JSInvokable]
    public void OnConnect()
    {
        // SendEvent drops every event until this has run.
        connected = true;
    }

    [JSInvokable]
    public void OnInvokeRequest(string requestId, string method, string argsArrayJson)
    {
        // The work runs apart from the interop call. JavaScript gets its answer later through
        // invokeResponseSuccess or invokeResponseError, matched by requestId.
        Task.Run(async () =>
        {
            var doDispatch = method.Split(".");
            // No "Configurator" invoker exists before OnStartupSuccess or after OnClose, so
            // requests made in those states get an error response.
            if (!invokers.TryGetValue(doDispatch[0], out var invoker))
            {
                jsRuntime.InvokeVoid("window.jsapi.invokeResponseError", requestId, $"The method '{method}' not available in the current state.");
                return;
            }

            try
            {
                string[]? args = JsonSerializer.Deserialize<string[]>(argsArrayJson);
                // The text after the first dot selects the command, for example "LoadModel". Each
                // args entry is itself a JSON-encoded value.
                string? response = await invoker.Invoke(doDispatch[1], args!);
                // A command without a result is answered with the JSON literal null.
                response = response ?? "null";
                jsRuntime.InvokeVoid("window.jsapi.invokeResponseSuccess", requestId, response);
            }
            catch (Exception ex)
            {
                // Any failure, including bad JSON or an unknown command, reaches JavaScript as the
                // exception message.
                jsRuntime.InvokeVoid("window.jsapi.invokeResponseError", requestId, ex.Message);
            }
        });
    }

    public async Task Attach()
    {
        foreach (var domain in await authenticationApi.GetAllowedEmbeddingDomains())
        {
            var d = domain;
            // Removes one trailing slash so that stored domains match origins, which never end in
            // a slash.
            if ( d.EndsWith ("/") )
            {
                d = d.Substring (0, d.Length - 1);
            }
            allowedEmbeddingDomains.Add(d);
        }

        // Domains are loaded before attaching, so origin checks made after attaching see the full
        // list.
        jsRuntime.InvokeVoid("window.jsapi.attach", DotNetObjectReference.Create(this));
    }

    private void SendEvent(string eventType, object[]? eventArgs = null)
    {
        // Events sent before OnConnect are dropped, not queued.
        if ( connected == false )
        {
            return;
        }

        if ( eventArgs == null )
        {
            eventArgs = [];
        }

        // Arguments reach JavaScript as a single JSON array string, for example [12,"state"].
        jsRuntime.InvokeVoid("window.jsapi.sendEvent", eventType, JsonSerializer.Serialize(eventArgs));
    }

    /**
     * Event sent when the configurator finished loading the model.
     */
    public void OnStartupSuccess(IEmbedConfiguratorApi configuratorApi)
    {
        this.configuratorApi = configuratorApi;
        // This registration makes "Configurator.*" requests dispatchable, and OnClose removes it
        // again.
        invokers["Configurator"] = new EmbedConfiguratorApiInvoker(configuratorApi, authenticationService);
        SendEvent("Configurator.onStartupSuccess");
    }

    /**
     * Event sent when there was an error while loading the model.
     */
    public void OnStartupError(string errorMessage)
    {
        SendEvent("Configurator.onStartupError", [errorMessage]);
    }

    /**
     * Event sent when the configurator has closed the model.
     */
    public void OnClose()
    {
        configuratorApi = null;
        invokers.Remove("Configurator");
        SendEvent("Configurator.onClose");
    }

    /**
     * Event sent when the configurator started a work.
     */
    public void OnWorkingBegin()
    {
        SendEvent("Configurator.onWorkingBegin", []);
    }

    /**
     * Event sent when the configurator ended a work.
     */
    public void OnWorkingEnd()
    {
        SendEvent("Configurator.onWorkingEnd", []);
    }

    /**
     * Event sent when the configuration data/form state of has been changed.
     */
    public void OnFormStateChanged(string formState, bool hasFormChanges)
    {
        SendEvent("Configurator.onFormStateChanged", [formState, hasFormChanges]);
    }

    /**
     * Event sent when the configuration of a model has been started.
     */
    public void OnConfigurationBegin(string formState)
    {
        SendEvent("Configurator.onConfigurationBegin", [formState]);
    }

    /**
     * Event sent when the configuration of a model has been finished.
     */
    public void OnConfigurationChanged(int configurationId, string formState)
    {
        SendEvent("Configurator.onConfigurationChanged", [configurationId, formState]);
    }

    /**
     * Event sent when an error occured while configuring a model.
     * The configuration is reset to its default values.
     */
    public void OnConfigurationError()
    {
        SendEvent("Configurator.onConfigurationError");
    }
}
