using Microsoft.AspNetCore.Components.Forms;
using System.Collections.Immutable;

namespace IxvoRa.Configurator.Client.EmbedApi;

/// <summary>
/// An invoker that allows JSAPI requests to be invoked from JavaScript.
/// </summary>
public interface IEmbedApiInvoker
{
    /// <summary>
    /// Each argsAsJson element is one argument encoded as JSON. The result is JSON text or null.
    /// </summary>
    Task<string?> Invoke(string method,  string[] argsAsJson);
}
