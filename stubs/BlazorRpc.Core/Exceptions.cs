// Stand-in for BlazorRpc.Core, which can't be had: written from its callers, with only the members they use.
using System.Net;

namespace BlazorRpc.Core;

/// <summary>Thrown by a generated client when the server replied with an exception it doesn't map to a type of its own.</summary>
public class BlazorRpcRemoteException : Exception
{
    public BlazorRpcRemoteException() : base("The remote call failed.")
    {
    }
}

/// <summary>Thrown by <see cref="BlazorRpcHttpRequest.Post"/> when the server answers with a non-success status.</summary>
public class BlazorRpcHttpStatusException(HttpStatusCode statusCode)
    : Exception($"The server answered {(int)statusCode} {statusCode}.")
{
    public HttpStatusCode StatusCode { get; } = statusCode;
}
