/*
 * Server counterpart of AdminModelFilterTagsApiHttpClient. Invoke reads a method id from 1 to 5,
 * builds the context with contextFactory, decodes the arguments and awaits the matching
 * IAdminModelFilterTagsApi<TContext> method. Results go back JSON-encoded after a true flag. A
 * thrown exception becomes a false flag plus the text and type name from WriteException, which the
 * client turns back into an exception. The logger, when present, brackets every call with
 * BeginCall and then OnSuccess or OnException.
 */
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

using BlazorRpc.Core;

public class AdminModelFilterTagsApiInvoker<TContext> : IBlazorRpcInvoker<IAdminModelFilterTagsApi<TContext>, TContext> {
	/// <summary>
	/// The type names written here are the exact strings that the client's __ThrowRemoteException
	/// compares against, so both sides must change together to keep RpcObjectNotFoundException and
	/// RpcUnauthorizedException mapped.
	/// </summary>
	private static void WriteException(BinaryWriter w, Exception ex) {
		w.Write(ex.ToString());
		string? t = null;
		if (ex.GetType() == typeof(RpcObjectNotFoundException)) t = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
		if (ex.GetType() == typeof(RpcUnauthorizedException)) t = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
		if (t == null) t = typeof(BlazorRpcRemoteException).FullName;
		w.Write(t);
	}
	public async Task Invoke(IAdminModelFilterTagsApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger) {
		// Only the target call sits inside each try, so exceptions from contextFactory or from
		// JSON argument decoding leave Invoke rather than becoming a false reply.
		int method = r.ReadInt32();
		IBlazorRpcLoggerCall? loggerCall;
		switch (method) {
			case 1: {
				TContext c0 = contextFactory(r);
				loggerCall = (logger == null ? null : logger.BeginCall("GetModelFilterTags",  c0 ));
				try {
					var result = await target.GetModelFilterTags(c0);
					if (loggerCall != null) loggerCall.OnSuccess(result);
					w.Write(true);
					w.Write(JsonSerializer.Serialize(result));
				} catch (Exception ex) {
					w.Write(false);
					WriteException(w, ex);
					if (loggerCall != null) loggerCall.OnException(ex);
				}
				break;
			}
			case 2: {
				TContext c0 = contextFactory(r);
				// The request arrives as one JSON string, written by the client with
				// JsonSerializer.Serialize.
				var p1 = JsonSerializer.Deserialize<UpdateModelFilterTagsRequest>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("UpdateOrCreateModelFilterTag",  c0, p1 ));
				try {
					var result = await target.UpdateOrCreateModelFilterTag(c0, p1!);
					if (loggerCall != null) loggerCall.OnSuccess(result);
					w.Write(true);
					w.Write(JsonSerializer.Serialize(result));
				} catch (Exception ex) {
					w.Write(false);
					WriteException(w, ex);
					if (loggerCall != null) loggerCall.OnException(ex);
				}
				break;
			}
			case 3: {
				TContext c0 = contextFactory(r);
				// A single id is read as a raw Int32, not as JSON.
				int p1 = r.ReadInt32();
				loggerCall = (logger == null ? null : logger.BeginCall("GetModelFilterTag",  c0, p1 ));
				try {
					var result = await target.GetModelFilterTag(c0, p1);
					if (loggerCall != null) loggerCall.OnSuccess(result);
					w.Write(true);
					w.Write(JsonSerializer.Serialize(result));
				} catch (Exception ex) {
					w.Write(false);
					WriteException(w, ex);
					if (loggerCall != null) loggerCall.OnException(ex);
				}
				break;
			}
			case 4: {
				TContext c0 = contextFactory(r);
				var p1 = JsonSerializer.Deserialize<int[]>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("GetConfirmDeleteInfoForModelFilterTags",  c0, p1 ));
				try {
					var result = await target.GetConfirmDeleteInfoForModelFilterTags(c0, p1!);
					if (loggerCall != null) loggerCall.OnSuccess(result);
					w.Write(true);
					w.Write(JsonSerializer.Serialize(result));
				} catch (Exception ex) {
					w.Write(false);
					WriteException(w, ex);
					if (loggerCall != null) loggerCall.OnException(ex);
				}
				break;
			}
			case 5: {
				TContext c0 = contextFactory(r);
				var p1 = JsonSerializer.Deserialize<int[]>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("DeleteModelFilterTags",  c0, p1 ));
				try {
					await target.DeleteModelFilterTags(c0, p1!);
					// Delete has no result, so the logger is given null and the reply is only the
					// true flag.
					if (loggerCall != null) loggerCall.OnSuccess(null);
					w.Write(true);
				} catch (Exception ex) {
					w.Write(false);
					WriteException(w, ex);
					if (loggerCall != null) loggerCall.OnException(ex);
				}
				break;
			}
			// Ids outside 1 to 5 throw without writing any reply bytes.
			default: throw new Exception("Invalid RPC data.");
		}
	}
	BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
}
