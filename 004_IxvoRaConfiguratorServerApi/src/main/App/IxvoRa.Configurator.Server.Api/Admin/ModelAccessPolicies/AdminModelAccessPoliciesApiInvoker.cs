/*
 * Dispatches one binary RPC request from a reader to the matching method of an
 * IAdminModelAccessPoliciesApi<TContext> target and writes the reply to a writer. Invoke reads an
 * Int32 method id, then the context through the caller's contextFactory, then the arguments, in
 * that fixed order, so a client must write them in the same order. Each reply begins with a
 * success flag. True is followed by the result, usually as a JSON string, and false by the
 * exception text and a type name from WriteException. An optional logger sees the start and
 * outcome of each call.
 */
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;

using BlazorRpc.Core;

public class AdminModelAccessPoliciesApiInvoker<TContext> : IBlazorRpcInvoker<IAdminModelAccessPoliciesApi<TContext>, TContext> {
	/// <summary>
	/// Writes the failure tail of a reply: the full ex.ToString() text, then a type name the client
	/// can map back to an exception.
	/// </summary>
	private static void WriteException(BinaryWriter w, Exception ex) {
		w.Write(ex.ToString());
		string? t = null;
		// Matching uses the exact runtime type, so a subclass of RpcObjectNotFoundException falls
		// through to the BlazorRpcRemoteException name like any other exception.
		if (ex.GetType() == typeof(RpcObjectNotFoundException)) t = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
		if (ex.GetType() == typeof(RpcUnauthorizedException)) t = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
		if (t == null) t = typeof(BlazorRpcRemoteException).FullName;
		w.Write(t);
	}
	/// <summary>
	/// Context and argument decoding happen before each try block, so a failure there escapes
	/// Invoke instead of being written as a false reply.
	/// </summary>
	public async Task Invoke(IAdminModelAccessPoliciesApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger) {
		int method = r.ReadInt32();
		IBlazorRpcLoggerCall? loggerCall;
		switch (method) {
			case 1: {
				// The context comes right after the method id, and contextFactory consumes however
				// many bytes the client's header holds.
				TContext c0 = contextFactory(r);
				loggerCall = (logger == null ? null : logger.BeginCall("GetModelAccessPolicies",  c0 ));
				try {
					var result = await target.GetModelAccessPolicies(c0);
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
				int p1 = r.ReadInt32();
				loggerCall = (logger == null ? null : logger.BeginCall("GetModelAccessPolicy",  c0, p1 ));
				try {
					var result = await target.GetModelAccessPolicy(c0, p1);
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
				loggerCall = (logger == null ? null : logger.BeginCall("GetModelAccessPolicyDialogData",  c0 ));
				try {
					var result = await target.GetModelAccessPolicyDialogData(c0);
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
				// Complex arguments travel as one length-prefixed string holding JSON.
				var p1 = JsonSerializer.Deserialize<ModelAccessPolicyData>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("CreateModelAccessPolicy",  c0, p1 ));
				try {
					var result = await target.CreateModelAccessPolicy(c0, p1!);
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
				// The policy id comes before the JSON body, matching the parameter order of
				// UpdateModelAccessPolicy.
				int p1 = r.ReadInt32();
				var p2 = JsonSerializer.Deserialize<ModelAccessPolicyData>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("UpdateModelAccessPolicy",  c0, p1, p2 ));
				try {
					var result = await target.UpdateModelAccessPolicy(c0, p1, p2!);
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
			case 6: {
				TContext c0 = contextFactory(r);
				var p1 = JsonSerializer.Deserialize<int[]>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("CheckModelAccessPoliciesInUse",  c0, p1 ));
				try {
					var result = await target.CheckModelAccessPoliciesInUse(c0, p1!);
					if (loggerCall != null) loggerCall.OnSuccess(result);
					w.Write(true);
					// Unlike the other replies, this result goes to the BinaryWriter overload for
					// its own type instead of being serialized to JSON.
					w.Write(result);
				} catch (Exception ex) {
					w.Write(false);
					WriteException(w, ex);
					if (loggerCall != null) loggerCall.OnException(ex);
				}
				break;
			}
			case 7: {
				TContext c0 = contextFactory(r);
				var p1 = JsonSerializer.Deserialize<int[]>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("DeleteModelAccessPolicies",  c0, p1 ));
				try {
					await target.DeleteModelAccessPolicies(c0, p1!);
					// With no return value, the logger gets null and the reply is only the true
					// flag.
					if (loggerCall != null) loggerCall.OnSuccess(null);
					w.Write(true);
				} catch (Exception ex) {
					w.Write(false);
					WriteException(w, ex);
					if (loggerCall != null) loggerCall.OnException(ex);
				}
				break;
			}
			case 8: {
				TContext c0 = contextFactory(r);
				var p1 = JsonSerializer.Deserialize<int[]>(r.ReadString());
				loggerCall = (logger == null ? null : logger.BeginCall("GetConfirmDeleteInfoForModelAccessPolicies",  c0, p1 ));
				try {
					var result = await target.GetConfirmDeleteInfoForModelAccessPolicies(c0, p1!);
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
			// An unknown id throws instead of writing a failure reply, so nothing is written to w
			// for it.
			default: throw new Exception("Invalid RPC data.");
		}
	}
	BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
}
