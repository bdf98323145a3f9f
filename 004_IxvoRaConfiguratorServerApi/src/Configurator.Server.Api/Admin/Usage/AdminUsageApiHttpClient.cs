/*
 * Client side of the usage-reporting RPC channel, built the same way as the sites client. Each
 * method writes a call code from 1 to 8 and lets headerWriter append header bytes. It then writes
 * its request as a JSON string if it has one, posts and reads back a success flag. On true, the
 * reply JSON becomes the typed response. On false, __ThrowRemoteException reads the error text and
 * type name and throws. The code is the only thing telling the receiver which method was meant, so
 * each one must stay paired with its method.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Usage;

public class AdminUsageApiHttpClient(System.Net.Http.HttpClient httpClient, System.Action<System.IO.BinaryWriter>? headerWriter, string? requestUri = default) : IAdminUsageApi
{
private readonly System.Net.Http.HttpClient httpClient = httpClient;
/// <summary>
/// A null requestUri is replaced by an empty string before any request is built.
/// </summary>
private readonly string requestUri = requestUri ?? string.Empty;
private readonly System.Action<System.IO.BinaryWriter>? headerWriter = headerWriter;

/// <summary>
/// Failure payload reader: it prints the text when non-empty, then uses the type name to pick one
/// of two local exception types. Any other name becomes BlazorRpcRemoteException. It always throws,
/// and the rethrown exception carries none of the remote text.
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

public async System.Threading.Tasks.Task<GetModelViewLogsResponse> GetModelViewLogs(GetModelViewLogsRequest request)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 1 here means GetModelViewLogs, while the sites client also uses 1 for GetSites, so a
	// code is only meaningful to the invoker of the API it reaches.
	__w.Write(1);
	// Header bytes come between the code and the request, the same position the sites invoker
	// reads its context from.
	this.headerWriter?.Invoke(__w);
	// The request is serialized to JSON and written as one length-prefixed string.
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	// The reply string is deserialized into the response type that matches this call code.
	return System.Text.Json.JsonSerializer.Deserialize<GetModelViewLogsResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<GetModelViewLogsByAllUsersResponse> GetModelViewLogsByAllUsers(GetModelViewLogsByAllUsersRequest request)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 2 selects the all-users variant.
	__w.Write(2);
	this.headerWriter?.Invoke(__w);
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<GetModelViewLogsByAllUsersResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<GetModelViewLogsByUserResponse> GetModelViewLogsByUser(GetModelViewLogsByUserRequest request)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 3 selects the per-user variant.
	__w.Write(3);
	this.headerWriter?.Invoke(__w);
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<GetModelViewLogsByUserResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<GetModelViewLogsByUserByModelResponse> GetModelViewLogsByUserByModel(GetModelViewLogsByUserByModelRequest request)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 4 selects the per-user, per-model variant.
	__w.Write(4);
	this.headerWriter?.Invoke(__w);
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<GetModelViewLogsByUserByModelResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<GetModelViewLogsByAllModelsResponse> GetModelViewLogsByAllModels(GetModelViewLogsByAllModelsRequest request)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 5 selects the all-models variant.
	__w.Write(5);
	this.headerWriter?.Invoke(__w);
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<GetModelViewLogsByAllModelsResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<GetModelViewLogsByModelResponse> GetModelViewLogsByModel(GetModelViewLogsByModelRequest request)
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 6 selects the per-model variant.
	__w.Write(6);
	this.headerWriter?.Invoke(__w);
	__w.Write(System.Text.Json.JsonSerializer.Serialize(request));
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<GetModelViewLogsByModelResponse>(__r.ReadString()) !;
}

/// <summary>
/// Takes no request argument: after the code and header bytes nothing else is written.
/// </summary>
public async System.Threading.Tasks.Task<StorageUsageResponse> GetStorageUsage()
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 7 selects storage usage.
	__w.Write(7);
	this.headerWriter?.Invoke(__w);
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	return System.Text.Json.JsonSerializer.Deserialize<StorageUsageResponse>(__r.ReadString()) !;
}

public async System.Threading.Tasks.Task<ForgeUsageResponse> GetForgeUsage()
{
	using BlazorRpc.Core.BlazorRpcHttpRequest __req = new(this.httpClient, this.requestUri);
	var __w = __req.RequestWriter;
	// Code 8 selects the usage call for the Forge service.
	__w.Write(8);
	this.headerWriter?.Invoke(__w);
	using var __r = await __req.Post();
	if (__r.ReadBoolean() == false)
	{
		__ThrowRemoteException(__r);
	}
	// The reply is deserialized the same way as in the other methods, into ForgeUsageResponse.
	return System.Text.Json.JsonSerializer.Deserialize<ForgeUsageResponse>(__r.ReadString()) !;
}
}
