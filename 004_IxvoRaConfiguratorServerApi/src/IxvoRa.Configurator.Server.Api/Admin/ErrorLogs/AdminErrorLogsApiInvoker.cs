/*
 * Dispatches one error-log admin call from a binary request stream to an IAdminErrorLogsApi
 * implementation and writes the outcome to the response stream. Invoke reads a method index,
 * builds the context from the same reader, awaits the target method and then writes a success flag
 * followed by the result. A failing target call is written as a false flag plus the exception text
 * and a type name, which the HTTP clients in this API turn back into exceptions. The optional
 * logger sees each call's start and its success or exception.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using BlazorRpc.Core;

namespace IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;

public class AdminErrorLogsApiInvoker<TContext> : IBlazorRpcInvoker<IAdminErrorLogsApi<TContext>, TContext>
{
	BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
	/// <summary>
	/// Writes the exception text and then a type name for the client to rethrow. The check is on
	/// the exact type, so a subclass of RpcObjectNotFoundException is sent as the generic
	/// BlazorRpcRemoteException name.
	/// </summary>
	private static void WriteException(BinaryWriter w, Exception ex)
	{
		w.Write(ex.ToString());
		string? exception_type_name = null;
		if (ex.GetType() == typeof(RpcObjectNotFoundException))
			exception_type_name = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
		if (ex.GetType() == typeof(RpcUnauthorizedException))
			exception_type_name = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
		exception_type_name ??= typeof(BlazorRpcRemoteException).FullName;
		w.Write(exception_type_name);
	}
	public async Task Invoke(IAdminErrorLogsApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
	{
		// The index selects the method and must match the number the client wrote first, here 1
		// for the error list and 2 for the count.
		var method_index = r.ReadInt32();
		switch(method_index)
		{
		case 1:
			{ // GetAllSystemErrors
				// contextFactory reads its own data from the stream, which comes right after the
				// method index. It runs outside the try, so a failure here leaves Invoke without
				// writing a response.
				TContext context = contextFactory(r);
				var __call = logger?.BeginCall("GetAllSystemErrors", context);
				try
				{
					var result = await target.GetAllSystemErrors(context);
					__call?.OnSuccess(result);
					w.Write(true);
					// The list result goes over the wire as a JSON string rather than as binary
					// fields.
					w.Write(JsonSerializer.Serialize(result));
				}
				catch(Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					__call?.OnException(ex);
				}

			}
			break;
		case 2:
			{ // GetAllSystemErrorsCount
				TContext context = contextFactory(r);
				var __call = logger?.BeginCall("GetAllSystemErrorsCount", context);
				try
				{
					var result = await target.GetAllSystemErrorsCount(context);
					__call?.OnSuccess(result);
					w.Write(true);
					// The count is written with the BinaryWriter overload for its type, not as
					// JSON, so the client must read it with the matching Read method.
					w.Write(result);
				}
				catch(Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					__call?.OnException(ex);
				}

			}
			break;
		default:
			// An unknown index throws and writes nothing, so the caller gets no success flag to
			// read.
			throw new Exception("Invalid RPC data.");
		}
	}
}
