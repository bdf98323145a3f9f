/*
 * Client side of the request-for-quote RPC. Each method writes an int method id, optional header
 * data and, for SendRequestForQuoteAsync, the request as JSON, then posts the request and reads a
 * success flag followed by a JSON result string. On failure, __ThrowRemoteException reads the
 * message and type name that RequestForQuoteApiInvoker writes and throws a local exception. The
 * ids 1 to 4 and the write order must match the invoker's switch.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

using System;
using System.Net.Http;
using System.Threading.Tasks;
using BlazorRpc.Core;
using System.IO;
using System.Text.Json;

public class RequestForQuoteApiHttpClient : IRequestForQuoteApi
{
	private readonly HttpClient httpClient;
	private readonly string requestUri;
	private readonly Action<BinaryWriter>? headerWriter;

	public RequestForQuoteApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string? requestUri = null)
	{
		this.httpClient = httpClient;
		this.headerWriter = headerWriter;
		// A missing URI becomes an empty string, so BlazorRpcHttpRequest never receives null here.
		this.requestUri = requestUri ?? string.Empty;
	}

	/// <summary>
	/// Reads the message, then the type name, in the order WriteException writes them. Unrecognised
	/// names become BlazorRpcRemoteException. It always throws, so callers never reach their
	/// deserialisation after a false flag.
	/// </summary>
	private static void __ThrowRemoteException(BinaryReader r)
	{
		var exceptionMessage = r.ReadString();
		if (!String.IsNullOrEmpty(exceptionMessage)) Console.WriteLine("Remote Exception: " + exceptionMessage);
		var remoteExceptionTypeName = r.ReadString();
		if (remoteExceptionTypeName == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException") { throw new RpcObjectNotFoundException(); }
		if (remoteExceptionTypeName == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException") { throw new RpcUnauthorizedException(); }
		throw new BlazorRpcRemoteException();
	}

	public async Task<RequestForQuoteResponse> SendRequestForQuoteAsync(RequestForQuoteRequest request)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		var w = __req.RequestWriter;
		w.Write(1);
		// Header data goes after the id and before the payload because the invoker calls
		// contextFactory at that same point. headerWriter must write exactly what contextFactory
		// reads.
		headerWriter?.Invoke(w);
		w.Write(JsonSerializer.Serialize(request));
		using var r = await __req.Post();
		if (!r.ReadBoolean()) __ThrowRemoteException(r);
		return JsonSerializer.Deserialize<RequestForQuoteResponse>(r.ReadString())!;
	}

	public async Task<GetUserInformationResponse> GetUserInformation()
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		var w = __req.RequestWriter;
		w.Write(2);
		headerWriter?.Invoke(w);
		using var r = await __req.Post();
		if (!r.ReadBoolean()) __ThrowRemoteException(r);
		return JsonSerializer.Deserialize<GetUserInformationResponse>(r.ReadString())!;
	}

	public async Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFields()
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		var w = __req.RequestWriter;
		w.Write(3);
		headerWriter?.Invoke(w);
		using var r = await __req.Post();
		if (!r.ReadBoolean()) __ThrowRemoteException(r);
		return JsonSerializer.Deserialize<GetRequestForQuoteCustomFieldsResponse>(r.ReadString())!;
	}

	public async Task<RequestForQuoteLayoutResponse> GetRequestForQuoteLayout()
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		var w = __req.RequestWriter;
		w.Write(4);
		headerWriter?.Invoke(w);
		using var r = await __req.Post();
		if (!r.ReadBoolean()) __ThrowRemoteException(r);
		return JsonSerializer.Deserialize<RequestForQuoteLayoutResponse>(r.ReadString())!;
	}
}
