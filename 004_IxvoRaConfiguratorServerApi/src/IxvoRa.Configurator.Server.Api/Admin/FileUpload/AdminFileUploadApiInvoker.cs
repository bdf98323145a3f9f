/*
 * Executes file-upload requests on the server against an IAdminFileUploadApi target. Invoke reads
 * the method index, builds the context from the reader, and decodes the flagged fileName or fileId
 * and, for Append, a length-prefixed byte chunk. It then writes a success flag followed by any
 * result. Exceptions from the target are sent back as a false flag, the exception text and a type
 * name, which AdminFileUploadApiHttpClient turns into local exceptions.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using BlazorRpc.Core;

namespace IxvoRa.Configurator.Server.Api.Admin.FileUpload;

public class AdminFileUploadApiInvoker<TContext> : IBlazorRpcInvoker<IAdminFileUploadApi<TContext>, TContext>
{
	BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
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
	public async Task Invoke(IAdminFileUploadApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
	{
		var method_index = r.ReadInt32();
		switch(method_index)
		{
		case 1:
			{ // Begin
				TContext context = contextFactory(r);
				string? fileName = r.ReadBoolean() ? r.ReadString() : null;
				var __call = logger?.BeginCall("Begin", context, fileName);
				try
				{
					var result = await target.Begin(context, fileName);
					__call?.OnSuccess(result);
					w.Write(true);
					// The nullable result from Begin is written as a second flag plus the string,
					// so the client can return null without treating it as an error.
					if(result != null)
					{
						w.Write(true);
						w.Write(result);
					}
					else
					{
						w.Write(false);
					}
					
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
			{ // Append
				TContext context = contextFactory(r);
				string? fileId = r.ReadBoolean() ? r.ReadString() : null;
				// The Int32 count is read first, and then that many bytes. If the stream ends
				// early, ReadBytes returns fewer bytes than requested, and a negative count throws
				// before the try.
				var bytes = r.ReadBytes(r.ReadInt32());
				var __call = logger?.BeginCall("Append", context, fileId, bytes);
				try
				{
					await target.Append(context, fileId, bytes);
					// Append, Finish and Delete return nothing, so the logger gets null and the
					// client reads only the true flag.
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
		case 3:
			{ // Finish
				TContext context = contextFactory(r);
				string? fileId = r.ReadBoolean() ? r.ReadString() : null;
				var __call = logger?.BeginCall("Finish", context, fileId);
				try
				{
					await target.Finish(context, fileId);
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
		case 4:
			{ // Delete
				TContext context = contextFactory(r);
				string? fileId = r.ReadBoolean() ? r.ReadString() : null;
				var __call = logger?.BeginCall("Delete", context, fileId);
				try
				{
					await target.Delete(context, fileId);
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
		default:
			// Indexes outside 1 to 4 throw without writing a response.
			throw new Exception("Invalid RPC data.");
		}
	}
}
