/*
 * Client-side proxy for the file-type admin API, which sends each call over HTTP as one binary
 * request. Each method writes a method index, then the optional header, then its arguments in the
 * order AdminFileTypesApiInvoker reads them. It then posts the request and reads a success flag.
 * On failure, __ThrowRemoteException reads the error data and throws. On success, the method reads
 * its result. Nullable strings are sent as a presence flag followed by the string, and int arrays
 * and complex results are sent as JSON strings.
 */
using System.Text.Json;
using BlazorRpc.Core;
using System.Net.Http;
using System.IO;

namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes;

public class AdminFileTypesApiHttpClient : IAdminFileTypesApi
{
	readonly HttpClient httpClient;
	readonly string requestUri;
	/// <summary>
	/// Writes the same bytes that the server's contextFactory reads after the method index. If it
	/// is null, no header bytes are sent.
	/// </summary>
	private readonly Action<BinaryWriter>? headerWriter;

	public AdminFileTypesApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string? requestUri = null)
	{
		this.httpClient = httpClient;
		this.headerWriter = headerWriter;
		// A null URI is stored as an empty string, so BlazorRpcHttpRequest always receives a
		// non-null value.
		this.requestUri = requestUri ?? string.Empty;
	}
	
	/// <summary>
	/// Reads the error data in the order WriteException wrote it: the exception text and then a
	/// type name. It prints a non-empty text to the console. The two known names map to
	/// RpcObjectNotFoundException and RpcUnauthorizedException, and any other name becomes
	/// BlazorRpcRemoteException. This method never returns normally.
	/// </summary>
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
	public async Task<GetAvailableFileTypesResponse> GetAvailableFileTypes()
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			// The index must equal the matching case in the invoker; a mismatch runs a different
			// server method or hits its invalid-data throw.
			w.Write(1); // MethodIndex

			// The header goes after the index and before any argument, because the server calls
			// contextFactory at exactly that point in the stream.
			headerWriter?.Invoke(w);// call header writer first;
				
		}
		using var r = await __req.Post();
		// The first response value is the success flag. A false flag means the exception data
		// follows instead of a result.
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

		// The result arrives as a JSON string. The null-forgiving operator only silences the
		// compiler and does not check for null.
		return JsonSerializer.Deserialize<GetAvailableFileTypesResponse>(r.ReadString())!;
	}
	public async Task<GetFileTypesResponse> GetFileTypes()
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(2); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
		}
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

		return JsonSerializer.Deserialize<GetFileTypesResponse>(r.ReadString())!;
	}
	public async Task<GetFileTypeResponse> GetFileType(int fileTypeId)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(3); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			// The id goes in as a raw 4-byte Int32, which the invoker reads with ReadInt32.
			w.Write(fileTypeId);
		}
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

		return JsonSerializer.Deserialize<GetFileTypeResponse>(r.ReadString())!;
	}
	public async Task<int> CreateFileType(string? title, string? fileTypeKey, string? settingsData)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(4); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			// Each nullable string is sent as a flag followed by the string only if the flag is
			// true. For example, ("A", null, "x") is sent as true, "A", false, true, "x" after the
			// header.
			if(title != null)
			{
				w.Write(true);
				w.Write(title);
			}
			else
			{
				w.Write(false);
			}
			if(fileTypeKey != null)
			{
				w.Write(true);
				w.Write(fileTypeKey);
			}
			else
			{
				w.Write(false);
			}
			if(settingsData != null)
			{
				w.Write(true);
				w.Write(settingsData);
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

		// On success, the new value is a raw Int32 that follows the flag directly.
		return r.ReadInt32();
	}
	public async Task UpdateFileType(int fileTypeId, string? title, string? settingsData)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(5); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			w.Write(fileTypeId);
			if(title != null)
			{
				w.Write(true);
				w.Write(title);
			}
			else
			{
				w.Write(false);
			}
			if(settingsData != null)
			{
				w.Write(true);
				w.Write(settingsData);
			}
			else
			{
				w.Write(false);
			}
		
		}
		// For a call with no return value, the success flag is the whole response, so there is
		// nothing more to read.
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

	}
	public async Task DeleteFileTypes(int[] fileTypeIds)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(6); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			// The id array is sent as one JSON string, for example [3,7] becomes "[3,7]". The
			// invoker deserializes it back to int[].
			w.Write(JsonSerializer.Serialize(fileTypeIds));
		}
		using var r = await __req.Post();
		if (!r.ReadBoolean())
		{ // exception
			__ThrowRemoteException(r);
		}

	}
	public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForFileTypes(int[] ids, string? langCode)
	{
		using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
		{
			var w = __req.RequestWriter;
			w.Write(7); // MethodIndex

			headerWriter?.Invoke(w);// call header writer first;
				
			// The ids come first as JSON, then the flagged language code; the invoker reads them
			// in that same order.
			w.Write(JsonSerializer.Serialize(ids));
			if(langCode != null)
			{
				w.Write(true);
				w.Write(langCode);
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

		return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(r.ReadString())!;
	}
}
