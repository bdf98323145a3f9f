/*
 * Executes file-type admin requests on the server. Invoke reads a method index, builds the context
 * from the reader, and decodes the arguments in the order AdminFileTypesApiHttpClient wrote them.
 * It then awaits the IAdminFileTypesApi target and writes a success flag followed by the result.
 * An exception from the target becomes a false flag, the exception text and a type name, through
 * WriteException. The optional logger records each call's name, context, arguments and outcome.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using BlazorRpc.Core;

namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes;

public class AdminFileTypesApiInvoker<TContext> : IBlazorRpcInvoker<IAdminFileTypesApi<TContext>, TContext>
{
	BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
	/// <summary>
	/// Matches exception types exactly. For example, RpcUnauthorizedException sends its own name,
	/// and any other type, including subclasses, sends BlazorRpcRemoteException's full name.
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
	public async Task Invoke(IAdminFileTypesApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
	{
		// Numbers 1 to 7 match the indexes the HTTP client writes; any other value falls to the
		// default case.
		var method_index = r.ReadInt32();
		switch(method_index)
		{
		case 1:
			{ // GetAvailableFileTypes
				// The context is built first because its bytes sit between the index and the
				// arguments.
				TContext context = contextFactory(r);
				var __call = logger?.BeginCall("GetAvailableFileTypes", context);
				try
				{
					var result = await target.GetAvailableFileTypes(context);
					__call?.OnSuccess(result);
					w.Write(true);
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
			{ // GetFileTypes
				TContext context = contextFactory(r);
				var __call = logger?.BeginCall("GetFileTypes", context);
				try
				{
					var result = await target.GetFileTypes(context);
					__call?.OnSuccess(result);
					w.Write(true);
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
		case 3:
			{ // GetFileType
				TContext context = contextFactory(r);
				int fileTypeId = r.ReadInt32();
				// The logger receives the decoded arguments, so what it records is what the target
				// method receives.
				var __call = logger?.BeginCall("GetFileType", context, fileTypeId);
				try
				{
					var result = await target.GetFileType(context, fileTypeId);
					__call?.OnSuccess(result);
					w.Write(true);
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
		case 4:
			{ // CreateFileType
				TContext context = contextFactory(r);
				// Each flag decides whether a string follows. A false flag yields null without
				// reading any more bytes, which keeps the next field aligned.
				string? title = r.ReadBoolean() ? r.ReadString() : null;
				string? fileTypeKey = r.ReadBoolean() ? r.ReadString() : null;
				string? settingsData = r.ReadBoolean() ? r.ReadString() : null;
				var __call = logger?.BeginCall("CreateFileType", context, title, fileTypeKey, settingsData);
				try
				{
					var result = await target.CreateFileType(context, title, fileTypeKey, settingsData);
					__call?.OnSuccess(result);
					w.Write(true);
					// The created value is written as a raw Int32, which the client reads with
					// ReadInt32.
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
		case 5:
			{ // UpdateFileType
				TContext context = contextFactory(r);
				int fileTypeId = r.ReadInt32();
				string? title = r.ReadBoolean() ? r.ReadString() : null;
				string? settingsData = r.ReadBoolean() ? r.ReadString() : null;
				var __call = logger?.BeginCall("UpdateFileType", context, fileTypeId, title, settingsData);
				try
				{
					await target.UpdateFileType(context, fileTypeId, title, settingsData);
					// Calls with no return value report null to the logger and send only the true
					// flag.
					__call?.OnSuccess(null);
					w.Write(true);
				}
				catch(Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					__call?.OnException(ex);
				}

			}
			break;
		case 6:
			{ // DeleteFileTypes
				TContext context = contextFactory(r);
				// The array arrives as a JSON string. Invalid JSON throws here, before the try, so
				// no failure response is written.
				int[] fileTypeIds = JsonSerializer.Deserialize<int[]>(r.ReadString())!;
				var __call = logger?.BeginCall("DeleteFileTypes", context, fileTypeIds);
				try
				{
					await target.DeleteFileTypes(context, fileTypeIds);
					__call?.OnSuccess(null);
					w.Write(true);
				}
				catch(Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					__call?.OnException(ex);
				}

			}
			break;
		case 7:
			{ // GetConfirmDeleteInfoForFileTypes
				TContext context = contextFactory(r);
				int[] ids = JsonSerializer.Deserialize<int[]>(r.ReadString())!;
				// The language code is read after the id array, in the same order the client
				// writes them.
				string? langCode = r.ReadBoolean() ? r.ReadString() : null;
				var __call = logger?.BeginCall("GetConfirmDeleteInfoForFileTypes", context, ids, langCode);
				try
				{
					var result = await target.GetConfirmDeleteInfoForFileTypes(context, ids, langCode);
					__call?.OnSuccess(result);
					w.Write(true);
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
		default:
			// Unknown indexes throw without writing a response.
			throw new Exception("Invalid RPC data.");
		}
	}
}
