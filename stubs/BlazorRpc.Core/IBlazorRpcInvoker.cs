// Stand-in for BlazorRpc.Core, which can't be had: written from its callers, with only the members they use.
namespace BlazorRpc.Core;

/// <summary>
/// The server side of a generated API: reads one call from <paramref name="r"/> (the request body),
/// calls <paramref name="target"/> and writes the reply to <paramref name="w"/> (the response body).
/// </summary>
public interface IBlazorRpcInvoker<in TTarget, TContext>
{
    Task Invoke(TTarget target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger);
}

/// <summary>Told of each call an invoker makes; args[0] is the context, then the call's arguments.</summary>
public interface IBlazorRpcLogger
{
    IBlazorRpcLoggerCall BeginCall(string name, params object?[] args);
}

public interface IBlazorRpcLoggerCall
{
    /// <summary>The call returned; <paramref name="result"/> is null for a call without a result.</summary>
    void OnSuccess(object? result);

    void OnException(Exception ex);
}
