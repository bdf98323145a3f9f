/*
 * Client side of the model filter tags RPC. Each method builds one BlazorRpcHttpRequest, writes an
 * Int32 method id, the optional header and any arguments, then posts it and decodes the reply. The
 * ids 1 to 5 and the argument order match the cases of AdminModelFilterTagsApiInvoker, whose
 * contextFactory reads what headerWriter wrote. Replies start with a success flag, and false leads
 * to __ThrowRemoteException.
 */
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

using BlazorRpc.Core;

public class AdminModelFilterTagsApiHttpClient : IAdminModelFilterTagsApi {
	#pragma warning disable CS8618
	readonly HttpClient httpClient;
	readonly string requestUri;
	readonly Action<BinaryWriter>? headerWriter;
	/// <summary>
	/// A null requestUri becomes an empty string before it is handed to each BlazorRpcHttpRequest.
	/// </summary>
	public AdminModelFilterTagsApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string requestUri = null) {
		this.httpClient = httpClient;
		this.headerWriter = headerWriter;
		this.requestUri = requestUri ?? String.Empty;
	}
	/// <summary>
	/// Reads the failure tail produced by the invoker's WriteException. The exception text is
	/// printed to the console when non-empty, then the type name is mapped back to a local
	/// exception, and any unknown name becomes BlazorRpcRemoteException.
	/// </summary>
	static void __ThrowRemoteException(BinaryReader r) {
		string stack = r.ReadString();
		if (!String.IsNullOrEmpty(stack)) Console.WriteLine("Remote Exception: " + stack);
		string type = r.ReadString();
		if (type == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException") throw new RpcObjectNotFoundException();
		if (type == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException") throw new RpcUnauthorizedException();
		throw new BlazorRpcRemoteException();
	}
	public async Task<GetTagsResponse> GetModelFilterTags() {
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		BinaryWriter w = __req.RequestWriter;
		w.Write(1);
		// The header goes after the method id and before the arguments, which is where the server
		// calls contextFactory.
		headerWriter?.Invoke(w);
		using var __reader = await __req.Post();
		if (!__reader.ReadBoolean()) __ThrowRemoteException(__reader);
		return JsonSerializer.Deserialize<GetTagsResponse>(__reader.ReadString())!;
	}
	public async Task<Common.StatusResponseVoid<UpdateModelFilterTagsResponseErrors>> UpdateOrCreateModelFilterTag(UpdateModelFilterTagsRequest request) {
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		BinaryWriter w = __req.RequestWriter;
		w.Write(2);
		headerWriter?.Invoke(w);
		// Request objects and id arrays are sent as JSON strings, while the single id of
		// GetModelFilterTag goes as a raw Int32.
		w.Write(JsonSerializer.Serialize(request));
		using var __reader = await __req.Post();
		if (!__reader.ReadBoolean()) __ThrowRemoteException(__reader);
		return JsonSerializer.Deserialize<Common.StatusResponseVoid<UpdateModelFilterTagsResponseErrors>>(__reader.ReadString())!;
	}
	public async Task<GetTagResponse> GetModelFilterTag(int id) {
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		BinaryWriter w = __req.RequestWriter;
		w.Write(3);
		headerWriter?.Invoke(w);
		w.Write(id);
		using var __reader = await __req.Post();
		if (!__reader.ReadBoolean()) __ThrowRemoteException(__reader);
		return JsonSerializer.Deserialize<GetTagResponse>(__reader.ReadString())!;
	}
	public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelFilterTags(int[] ids) {
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		BinaryWriter w = __req.RequestWriter;
		w.Write(4);
		headerWriter?.Invoke(w);
		w.Write(JsonSerializer.Serialize(ids));
		using var __reader = await __req.Post();
		if (!__reader.ReadBoolean()) __ThrowRemoteException(__reader);
		return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(__reader.ReadString())!;
	}
	public async Task DeleteModelFilterTags(int[] ids) {
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		BinaryWriter w = __req.RequestWriter;
		w.Write(5);
		headerWriter?.Invoke(w);
		w.Write(JsonSerializer.Serialize(ids));
		using var __reader = await __req.Post();
		// No result is read, because a true flag alone means the delete succeeded.
		if (!__reader.ReadBoolean()) __ThrowRemoteException(__reader);
	}
}
