/*
 * Turns a method name and JSON arguments from the embedding page into calls on an
 * IEmbedConfiguratorApi. EmbedApiService registers one instance under "Configurator" once startup
 * succeeds, strips that prefix from the method name, and passes the rest here. Each element of
 * args is a separate JSON text that is deserialized on its own. Commands with no result return
 * null, queries return JSON text, and any exception thrown is reported back to JavaScript by
 * EmbedApiService as an error message.
 */
using IxvoRa.Configurator.Client.Services;
using System.Text.Json;

namespace IxvoRa.Configurator.Client.EmbedApi;

/// <summary>
/// An invoker that invokes commands exposed by the <see cref="IEmbedConfiguratorApi"/>.
/// </summary>
public class EmbedConfiguratorApiInvoker : IEmbedApiInvoker
{
    private readonly IEmbedConfiguratorApi api;
    private readonly IAuthenticationService authenticationService;

    public EmbedConfiguratorApiInvoker(IEmbedConfiguratorApi api, IAuthenticationService authenticationService)
    {
        this.api = api;
        this.authenticationService = authenticationService;
    }

    /// <summary>
    /// Names are matched exactly and case-sensitively. A name that is not listed throws an
    /// ArgumentException, which the caller turns into an error response.
    /// </summary>
    public async Task<string?> Invoke(string method, string[] args)
    {
        switch (method)
        {
            case "ConfigureModel":
                await InvokeConfigureModel();
                return null;

            case "SetControlValue":
                await InvokeSetControlValue(args);
                return null;

            case "LoadModel":
                await InvokeLoadModel(args);
                return null;

            case "LoadConfiguration":
                await InvokeLoadConfiguration(args);
                return null;

            case "GetConfiguratorState":
                return await InvokeGetConfiguratorState(args);

            case "GetWebApiToken":
                return await GetWebApiToken(args);

            case "LockUi":
                await InvokeLockUi(args);
                return null;

            case "UnlockUi":
                await InvokeUnlockUi(args);
                return null;

            default:
                throw new ArgumentException($"Unknown method '{method}'");
        }
    }

    /// <summary>
    /// args[0] must be a JSON string such as "\"Saving...\"". Indexing past the end of a shorter
    /// array throws an IndexOutOfRangeException.
    /// </summary>
    private async Task InvokeLockUi(string[] args)
    {
        await api.LockUi(JsonSerializer.Deserialize<string>(args[0])!);
    }

    private async Task InvokeUnlockUi(string[] args)
    {
        await api.UnlockUi();
    }

    /// <summary>
    /// The token is serialized as a JSON string, so a null token gives the text "null".
    /// </summary>
    private Task<string?> GetWebApiToken(string[] args)
    {
        return Task.FromResult<string?>(JsonSerializer.Serialize(authenticationService.AccessToken));
    }

    private async Task InvokeConfigureModel()
    {
        await api.ConfigureModel();
    }

    private async Task InvokeSetControlValue(string[] args)
    {
        var a0 = JsonSerializer.Deserialize<string>(args[0])!;
        var a1 = JsonSerializer.Deserialize<string>(args[1])!;
        await api.SetControlValue(a0, a1);
    }

    private async Task InvokeLoadModel(string[] args)
    {
        var a0 = JsonSerializer.Deserialize<int>(args[0])!;
        // A JSON null passes no version. For example, ["123","null"] calls LoadModel(123, null).
        var a1 = JsonSerializer.Deserialize<int?>(args[1])!;

        var result = await api.LoadModel(a0, a1);
        // A failed status becomes an exception, so its Error text reaches the page as the error
        // message.
        if (result.Success == false)
        {
            throw new InvalidOperationException(result.Error);
        }
    }

    private async Task InvokeLoadConfiguration(string[] args)
    {
        var a0 = JsonSerializer.Deserialize<int>(args[0])!;
        var result = await api.LoadConfiguration(a0);
        if (result.Success == false)
        {
            throw new InvalidOperationException(result.Error);
        }
    }

    /// <summary>
    /// Default serializer options keep the property names in PascalCase, for example "ModelId".
    /// </summary>
    private async Task<string?> InvokeGetConfiguratorState(string[] args)
    {
        var result = await api.GetConfiguratorState();
        return JsonSerializer.Serialize(result);
    }
}
