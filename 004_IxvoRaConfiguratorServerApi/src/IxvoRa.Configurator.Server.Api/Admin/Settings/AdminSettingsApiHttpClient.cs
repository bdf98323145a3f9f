/*
 * Client-side proxy that turns each admin settings call into one binary POST through
 * BlazorRpcHttpRequest and decodes the binary reply. Every request starts with an Int32 method id,
 * then whatever headerWriter appends, then the arguments, with complex values sent as JSON
 * strings. Every reply starts with a success flag. On failure the remaining bytes are an error
 * message and a type name, which __ThrowRemoteException turns into an exception. The ids and the
 * byte order must match AdminSettingsApiInvoker exactly.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

public class AdminSettingsApiHttpClient
    : IAdminSettingsApi
{
    private readonly HttpClient httpClient;
    private readonly string requestUri;
	/// <summary>
	/// Appends caller-supplied header data right after the method id. The server's context factory
	/// reads it back, so both sides must write and read the same bytes in the same order.
	/// </summary>
	private readonly Action<BinaryWriter> headerWriter;

	public AdminSettingsApiHttpClient(HttpClient httpClient, Action<BinaryWriter> headerWriter, string? requestUri = null)
    {
        this.httpClient = httpClient;
        this.headerWriter = headerWriter;
        this.requestUri = requestUri ?? string.Empty;
    }

    /// <summary>
    /// Reads the failure payload written by the invoker's WriteException: first the message, which
    /// is printed to the console when non-empty, then a type name. Only the two exact names below
    /// map to specific exception types. Any other name, including the BlazorRpcRemoteException
    /// default, throws BlazorRpcRemoteException, so this method never returns normally.
    /// </summary>
    static void __ThrowRemoteException(BinaryReader r)
    {
		string ms = r.ReadString();
		if (!string.IsNullOrEmpty(ms))
		{
			Console.WriteLine("Remote Exception: " + ms);
		}
		string type = r.ReadString();
		if( type == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
        {
			throw new RpcObjectNotFoundException();
        }
		if( type == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
        {
			throw new RpcUnauthorizedException();
        }
        throw new BlazorRpcRemoteException();
    }


    public async Task UpdateTopbarLayout(UpdateTopbarRequest request)
    {
		using var reqIn0 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn0.RequestWriter;
		// This is an Int32 literal, so four bytes are written to match the server's ReadInt32; the
		// value 1 selects UpdateTopbarLayout.
		w.Write(1);
		headerWriter?.Invoke(w);
		w.Write(JsonSerializer.Serialize(request));

		using BinaryReader r0 = await reqIn0.Post();
		// False means the call failed remotely; true with no payload means success for this void
		// call.
		if (!r0.ReadBoolean())
		{
			__ThrowRemoteException(r0);
		}
	}

    public async Task<GetTopbarLayoutResponse> GetTopbarLayout()
    {
		using var reqIn1 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn1.RequestWriter;
		w.Write(2);
		headerWriter?.Invoke(w);

		using BinaryReader r1 = await reqIn1.Post();
		if (!r1.ReadBoolean())
		{
			__ThrowRemoteException(r1);
		}
		GetTopbarLayoutResponse rvo1 = JsonSerializer.Deserialize<GetTopbarLayoutResponse>(r1.ReadString());
		return rvo1;
	}

    public async Task<string?> UploadToImage(string? uploadId)
    {
		using var reqIn2 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn2.RequestWriter;
		w.Write(3);
		headerWriter?.Invoke(w);
        // If not null
        if(uploadId != null)
        {
			// Nullable strings are sent as a presence flag followed by the string. For example,
			// null writes 3, the headers, then false; "abc" writes 3, the headers, true, then
			// "abc".
			w.Write(true);
			w.Write(uploadId);
		}
        else
        {
			w.Write(false);
		}

		using BinaryReader r2 = await reqIn2.Post();
		if (!r2.ReadBoolean())
		{
			__ThrowRemoteException(r2);
		}
		// The result comes back in the same flag-then-string form and is read after the success
		// flag.
		string? rvo2 = r2.ReadBoolean()? r2.ReadString():null;
		return rvo2;
	}

    public async Task<GetEnvironmentMapsResponse> GetCustomEnvironmentMaps()
    {
		using var reqIn3 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn3.RequestWriter;
		w.Write(4);
		headerWriter?.Invoke(w);

		using BinaryReader r3 = await reqIn3.Post();
		if (!r3.ReadBoolean())
		{
			__ThrowRemoteException(r3);
		}
		GetEnvironmentMapsResponse rvo3 = JsonSerializer.Deserialize<GetEnvironmentMapsResponse>(r3.ReadString());
		return rvo3;
	}

    public async Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UploadEnvironmentMap(UploadEnvironmentMapRequest request)
    {
		using var reqIn4 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn4.RequestWriter;
		w.Write(5);
		headerWriter?.Invoke(w);
		w.Write(JsonSerializer.Serialize(request));

		using BinaryReader r4 = await reqIn4.Post();
		if (!r4.ReadBoolean())
		{
			__ThrowRemoteException(r4);
		}
		StatusResponseVoid<UploadEnvironmentMapErrors> rvo4 = JsonSerializer.Deserialize<StatusResponseVoid<UploadEnvironmentMapErrors>>(r4.ReadString());
		return rvo4;
	}

    public async Task<ConfirmDeleteInfoResponse> ConfirmDeleteEnvironmentMap(int environmentMapId)
    {
		using var reqIn5 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn5.RequestWriter;
		w.Write(6);
		headerWriter?.Invoke(w);
		// The id is sent as a raw Int32, not as JSON.
		w.Write(environmentMapId);

		using BinaryReader r5 = await reqIn5.Post();
		if (!r5.ReadBoolean())
		{
			__ThrowRemoteException(r5);
		}
		ConfirmDeleteInfoResponse rvo5 = JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(r5.ReadString());
		return rvo5;
	}

    public async Task DeleteEnvironmentMap(int environmentMapId)
    {
		using var reqIn6 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn6.RequestWriter;
		w.Write(7);
		headerWriter?.Invoke(w);
		w.Write(environmentMapId);

		using BinaryReader r6 = await reqIn6.Post();
		if (!r6.ReadBoolean())
		{
			__ThrowRemoteException(r6);
		}
	}

    public async Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UpdateEnvironmentMap(UpdateEnvironmentMapRequest request)
    {
		using var reqIn7 = new BlazorRpcHttpRequest(httpClient, requestUri);

		BinaryWriter w = reqIn7.RequestWriter;
		w.Write(8);
		headerWriter?.Invoke(w);
		w.Write(JsonSerializer.Serialize(request));

		using BinaryReader r7 = await reqIn7.Post();
		if (!r7.ReadBoolean())
		{
			__ThrowRemoteException(r7);
		}
		StatusResponseVoid<UploadEnvironmentMapErrors> rvo7 = JsonSerializer.Deserialize<StatusResponseVoid<UploadEnvironmentMapErrors>>(r7.ReadString());
		return rvo7;
	}
}
