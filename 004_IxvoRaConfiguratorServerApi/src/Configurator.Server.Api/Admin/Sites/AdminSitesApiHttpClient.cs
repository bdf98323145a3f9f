/*
 * Client side of a binary RPC channel for site administration. Each method opens a
 * BlazorRpcHttpRequest and writes an integer call code from 1 to 6. It then lets the optional
 * headerWriter append its own bytes, writes the arguments and posts. The reply starts with a
 * success flag. On true, the rest is a JSON string deserialized into the result type. On false,
 * __ThrowRemoteException reads the error payload and throws. The write order in every method must
 * match the order AdminSitesApiInvoker reads: code, header bytes consumed by its contextFactory,
 * then the arguments.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Sites;

public class AdminSitesApiHttpClient(System.Net.Http.HttpClient httpClient, System.Action<System.IO.BinaryWriter>? headerWriter, string? requestUri = default) : IAdminSitesApi
{
private readonly System.Net.Http.HttpClient httpClient = httpClient;
/// <summary>
/// A null requestUri is replaced by an empty string, so every request is built with a non-null URI.
/// </summary>
private readonly string requestUri = requestUri ?? string.Empty;
private readonly System.Action<System.IO.BinaryWriter>? headerWriter = headerWriter;

/// <summary>
/// Reads the failure payload that follows a false flag. It reads the exception text first, which is
/// printed to the console when non-empty, and then a type name. Only the two known names map back
/// to local exception types; any other name becomes a BlazorRpcRemoteException. It always throws,
/// so callers never reach their deserialization, and the rethrown exception carries none of the
/// remote text.
/// </summary>
private static void __ThrowRemoteException(System.IO.BinaryReader r)
{
	var exceptionText = r.ReadString();
	if (!string.IsNullOrEmpty(exceptionText))
	{
		System.Console.WriteLine("Remote Exception: " + exceptionText);
	}
	var exceptionTypeName = r.ReadString();
	if (exceptionTypeName == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
	{
		throw new RpcObjectNotFoundException();
	}
	if (exceptionTypeName == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
	{
		throw new RpcUnauthorizedException();
	}
	throw new BlazorRpc.Core.BlazorRpcRemoteException();
}

public async System.Threading.Tasks.Task<GetSitesResponse> GetSites()
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Call code 2 would select GetSite instead; code 1 selects the GetSites case in the invoker's
	// switch.
	__w.Write(1);
	// Header bytes go straight after the code because the invoker calls contextFactory before it
	// reads any argument.
	this.headerWriter?.Invoke(__w);
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	// The reply string is the JSON form of the result produced by the invoker's
	// JsonSerializer.Serialize.
	return System.Text.Json.JsonSerializer.Deserialize<GetSitesResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<GetSiteResponse> GetSite(int siteId)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	__w.Write(2);
	this.headerWriter?.Invoke(__w);
	// siteId is written as a 4-byte int, read on the other side with ReadInt32.
	__w.Write(siteId);
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<GetSiteResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<UpdateSiteErrors>> CreateSite(UpdateSiteRequest request)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	__w.Write(3);
	this.headerWriter?.Invoke(__w);
	// The request object travels as JSON inside one length-prefixed BinaryWriter string.
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	// CreateSite and UpdateSite share the same request type and the same StatusResponseVoid result
	// shape.
	return System.Text.Json.JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<UpdateSiteErrors>>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<UpdateSiteErrors>> UpdateSite(UpdateSiteRequest request, int siteId)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	__w.Write(4);
	this.headerWriter?.Invoke(__w);
	// The JSON request is written before siteId, and the invoker reads them in that order.
	// Swapping the two writes would make the server parse the int bytes as a string.
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	__w.Write(siteId);
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<UpdateSiteErrors>>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForSites(int[] sites)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	__w.Write(5);
	this.headerWriter?.Invoke(__w);
	// The id array is sent as a JSON string, for example "[3,7]" for sites 3 and 7.
	__w.Write(System.Text.Json.JsonSerializer.Serialize(sites));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(__r.ReadString()) !;
}

/// <summary>
/// No result is read here: on success the reply holds only the true flag.
/// </summary>
public async System.Threading.Tasks.Task DeleteSites(int[] sites)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	__w.Write(6);
	this.headerWriter?.Invoke(__w);
	__w.Write(System.Text.Json.JsonSerializer.Serialize(sites));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
}
}
