/*
 * Client-side proxy for the file-upload admin API, which sends each call over HTTP as one binary
 * request. It uses the same layout as the other HTTP clients in this API: a method index, the
 * optional header, the arguments, then a success flag and result in the response. Begin sends a
 * file name and returns a string that may be null. Append, Finish and Delete each send a fileId,
 * and Append also sends a chunk of bytes. The class keeps no state between calls, so each method
 * is one independent request.
 */
using System.Text.Json;
using BlazorRpc.Core;
using System.Net.Http;
using System.IO;

namespace IxvoRa.Configurator.Server.Api.Admin.FileUpload;

public class AdminFileUploadApiHttpClient : IAdminFileUploadApi
{
	readonly HttpClient httpClient;
	readonly string requestUri;
	private readonly Action<BinaryWriter>? headerWriter;

	public AdminFileUploadApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string? requestUri = null)
	{
		this.httpClient = httpClient;
		this.headerWriter = headerWriter;
		this.requestUri = requestUri ?? string.Empty;
	}
	
	private static void __ThrowRemoteException(BinaryReader r)
	{
		var message = r.ReadString();
		if(!string.IsNullOrEmpty(message))
		{
			Console.WriteLine("Remote Exception: " + message);
		}
		string type_name = r.ReadString();
		if (type_name == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
			throw new RpcObjectNotFoundException();
		if (type_name == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
			throw new RpcUnauthorizedException();
		throw new BlazorRpcRemoteException();
	}
	/// <summary>
	/// Sends index 1 and the flagged file name. The response carries a second flag that tells
	/// whether a string result follows.
	/// </summary>
	public async Task<string?> Begin(string? fileName)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(1); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			if(fileName != null)
			{
				w.Write(true);
				w.Write(fileName);
			}
			else
			{
				w.Write(false);
			}
		
		}
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

		// A false flag here means the server returned null. It is not an error, because errors
		// were already handled by the first flag.
		return r.ReadBoolean() ? r.ReadString() : null;
	}
	public async Task Append(string? fileId, byte[] bytes)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(2); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			if(fileId != null)
			{
				w.Write(true);
				w.Write(fileId);
			}
			else
			{
				w.Write(false);
			}
			// The byte count is written before the bytes so the invoker knows how many to read. A
			// null array throws at this point, before anything is posted.
			w.Write(bytes.Length);
			// The raw bytes follow with no encoding. For example, a 3-byte chunk is sent as Int32
			// 3 followed by those 3 bytes.
			w.Write(bytes);
		
		}
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

	}
	/// <summary>
	/// Finish and Delete send only the flagged fileId and read nothing after a true success flag.
	/// </summary>
	public async Task Finish(string? fileId)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(3); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			if(fileId != null)
			{
				w.Write(true);
				w.Write(fileId);
			}
			else
			{
				w.Write(false);
			}
		
		}
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

	}
	public async Task Delete(string? fileId)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(4); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			if(fileId != null)
			{
				w.Write(true);
				w.Write(fileId);
			}
			else
			{
				w.Write(false);
			}
		
		}
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

	}
}
