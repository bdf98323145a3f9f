/*
 * Server-side dispatcher that reads one request from a BinaryReader, routes it by its Int32 method
 * id to the matching IAdminSettingsApi<TContext> method and writes the reply to a BinaryWriter.
 * For each id it first lets contextFactory consume the header bytes, then reads the arguments,
 * logs the call, awaits the target and writes a success flag followed by any result. Exceptions
 * from the target become a false flag plus a message and a type name, which
 * AdminSettingsApiHttpClient decodes on the other end.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

public class AdminSettingsApiInvoker<TContext> : IBlazorRpcInvoker<IAdminSettingsApi<TContext>, TContext>
{
    /// <summary>
    /// Writes the full exception text, then a type name that the client maps back to an exception.
    /// The check compares exact runtime types, so a subclass of either exception is sent under the
    /// BlazorRpcRemoteException name instead.
    /// </summary>
    static void WriteException(BinaryWriter w, Exception ex)
	{
		w.Write(ex.ToString());
		string? exceptionTypeName = null;
        if( ex.GetType() == typeof(RpcObjectNotFoundException) )
        {
			exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
        }
		if( ex.GetType() == typeof(RpcUnauthorizedException) )
        {
			exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
        }
        w.Write(exceptionTypeName ?? typeof(BlazorRpcRemoteException).FullName!);
    }

    public async Task Invoke(IAdminSettingsApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
    {
        // Ids 1 to 8 mirror the numbers written by AdminSettingsApiHttpClient. An unknown id
        // reaches the throw at the end with nothing written to w.
        int methodId = r.ReadInt32();
        IBlazorRpcLoggerCall? loggerCall;


		if (methodId == 1) {
			// This must run before the arguments are read, since the header bytes sit between the
			// method id and the arguments.
			TContext ctx1 = contextFactory(r);
			// Argument decoding sits outside the try, so malformed JSON throws out of Invoke
			// instead of being written back as a failure reply.
			UpdateTopbarRequest request1 = JsonSerializer.Deserialize<UpdateTopbarRequest>(r.ReadString());

            loggerCall = logger?.BeginCall("UpdateTopbarLayout", [ctx1, request1]);
            try
            {
				await target.UpdateTopbarLayout(ctx1, request1);
				// The logger is told of success before any byte is written, so an exception from
				// OnSuccess is still caught and reported as a failure.
				if (loggerCall != null) loggerCall.OnSuccess(null);

				w.Write(true);
			}
			catch (Exception ex1)
			{
				// The failure layout is false, then the message, then the type name, which matches
				// __ThrowRemoteException on the client.
				w.Write(false);
				WriteException(w, ex1);
				if (loggerCall != null) loggerCall.OnException(ex1);
			}
			return;
		}
		if (methodId == 2) {
			TContext ctx2 = contextFactory(r);

            loggerCall = logger?.BeginCall("GetTopbarLayout", [ctx2]);
            try
            {
				GetTopbarLayoutResponse response2 = await target.GetTopbarLayout(ctx2);
				if (loggerCall != null) loggerCall.OnSuccess(response2);

				w.Write(true);
				w.Write(JsonSerializer.Serialize(response2));
			}
			catch (Exception ex2)
			{
				w.Write(false);
				WriteException(w, ex2);
				if (loggerCall != null) loggerCall.OnException(ex2);
			}
			return;
		}
		if (methodId == 3) {
			TContext ctx3 = contextFactory(r);
			// Decodes the presence flag the client writes for a nullable string: false gives null,
			// and true is followed by the string.
			string? uploadId3 = r.ReadBoolean()? r.ReadString():null;

            loggerCall = logger?.BeginCall("UploadToImage", [ctx3, uploadId3]);
            try
            {
				string result3 = await target.UploadToImage(ctx3, uploadId3);
				if (loggerCall != null) loggerCall.OnSuccess(result3);

				w.Write(true);
				// The result goes back in the same flag-then-string form that the client reads.
				if(result3 != null)
				{
					w.Write(true);
					w.Write(result3);                    
                }
				else
				{
					w.Write(false);
				}
			}
			catch (Exception ex3)
			{
				w.Write(false);
				WriteException(w, ex3);
				if (loggerCall != null) loggerCall.OnException(ex3);
			}
			return;
		}
		if (methodId == 4) {
			TContext ctx4 = contextFactory(r);

            loggerCall = logger?.BeginCall("GetCustomEnvironmentMaps", [ctx4]);
            try
            {
				GetEnvironmentMapsResponse result4 = await target.GetCustomEnvironmentMaps(ctx4);
				if (loggerCall != null) loggerCall.OnSuccess(result4);

				w.Write(true);
				w.Write(JsonSerializer.Serialize(result4));
			}
			catch (Exception ex4)
			{
				w.Write(false);
				WriteException(w, ex4);
				if (loggerCall != null) loggerCall.OnException(ex4);
			}
			return;
		}
		if (methodId == 5) {
			TContext ctx5 = contextFactory(r);
			UploadEnvironmentMapRequest request5 = JsonSerializer.Deserialize<UploadEnvironmentMapRequest>(r.ReadString());

            loggerCall = logger?.BeginCall("UploadEnvironmentMap", [ctx5, request5]);
            try
            {
				StatusResponseVoid<UploadEnvironmentMapErrors> result5 = await target.UploadEnvironmentMap(ctx5, request5);
				if (loggerCall != null) loggerCall.OnSuccess(result5);

				w.Write(true);
				w.Write(JsonSerializer.Serialize(result5));
			}
			catch (Exception ex5)
			{
				w.Write(false);
				WriteException(w, ex5);
				if (loggerCall != null) loggerCall.OnException(ex5);
			}
			return;
		}
		if (methodId == 6) {
			TContext ctx6 = contextFactory(r);
			// Read as a raw Int32, which matches the client's Write(int).
			int environmentMapId6 = r.ReadInt32();

            loggerCall = logger?.BeginCall("ConfirmDeleteEnvironmentMap", [ctx6, environmentMapId6]);
            try
            {
				ConfirmDeleteInfoResponse result6 = await target.ConfirmDeleteEnvironmentMap(ctx6, environmentMapId6);
				if (loggerCall != null) loggerCall.OnSuccess(result6);

				w.Write(true);
				w.Write(JsonSerializer.Serialize(result6));
			}
			catch (Exception ex6)
			{
				w.Write(false);
				WriteException(w, ex6);
				if (loggerCall != null) loggerCall.OnException(ex6);
			}
			return;
		}
		if (methodId == 7) {
			TContext ctx7 = contextFactory(r);
			int environmentMapId7 = r.ReadInt32();

            loggerCall = logger?.BeginCall("DeleteEnvironmentMap", [ctx7, environmentMapId7]);
            try
            {
				await target.DeleteEnvironmentMap(ctx7, environmentMapId7);
				// For this void call the logger receives null and the reply is just the true flag.
				if (loggerCall != null) loggerCall.OnSuccess(null);

				w.Write(true);
			}
			catch (Exception ex7)
			{
				w.Write(false);
				WriteException(w, ex7);
				if (loggerCall != null) loggerCall.OnException(ex7);
			}
			return;
		}
		if (methodId == 8) {
			TContext ctx8 = contextFactory(r);
			UpdateEnvironmentMapRequest request8 = JsonSerializer.Deserialize<UpdateEnvironmentMapRequest>(r.ReadString());

            loggerCall = logger?.BeginCall("UpdateEnvironmentMap", [ctx8, request8]);
            try
            {
				StatusResponseVoid<UploadEnvironmentMapErrors> result8 = await target.UpdateEnvironmentMap(ctx8, request8);
				if (loggerCall != null) loggerCall.OnSuccess(result8);

				w.Write(true);
				w.Write(JsonSerializer.Serialize(result8));
			}
			catch (Exception ex8)
			{
				w.Write(false);
				WriteException(w, ex8);
				if (loggerCall != null) loggerCall.OnException(ex8);
			}
			return;
        }
		// Reached only when the id is outside 1 to 8.
		throw new Exception("Invalid RPC data.");
    }

    private BlazorRpcPollingManager pollingManager = new ();
}
