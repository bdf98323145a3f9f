/*
 * Server-side dispatcher for the request-for-quote RPC. It reads the method id, builds a context
 * from the header with contextFactory, reads any JSON argument, awaits the target, and then writes
 * true plus the JSON result, or false plus exception data. The optional logger sees the call start
 * and then its success or exception.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

using BlazorRpc.Core;
using System.Threading.Tasks;
using System.IO;
using System.Text.Json;

public class RequestForQuoteApiInvoker<TContext> : IBlazorRpcInvoker<IRequestForQuoteApi<TContext>, TContext>
{
	/// <summary>
	/// Writes the full ex.ToString() first and then a type name. Only exact type matches keep their
	/// own name; subclasses fall back to BlazorRpcRemoteException's full name.
	/// </summary>
	private static void WriteException(BinaryWriter w, Exception ex)
	{
		w.Write(ex.ToString());
		string? exceptionTypeName = null;
		if (ex.GetType() == typeof(RpcObjectNotFoundException)) exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
		if (ex.GetType() == typeof(RpcUnauthorizedException)) exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
		exceptionTypeName ??= typeof(BlazorRpcRemoteException).FullName;
		w.Write(exceptionTypeName);
	}

	public async Task Invoke(IRequestForQuoteApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
	{
		var id = r.ReadInt32();
		switch (id)
		{
			case 1:
				{
					// The context must be read before the arguments because the client writes its
					// header before the payload.
					TContext __ctx = contextFactory(r);
					var request = JsonSerializer.Deserialize<RequestForQuoteRequest>(r.ReadString());
					var __loggerCall = logger?.BeginCall("SendRequestForQuoteAsync", new object?[] { __ctx, request });
					try
					{
						var __result = await target.SendRequestForQuoteAsync(__ctx, request);
						// The logger runs before anything is written, so if OnSuccess throws, the
						// catch still writes a clean false response.
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 2:
				{
					TContext __ctx = contextFactory(r);
					var __loggerCall = logger?.BeginCall("GetUserInformation", new object?[] { __ctx });
					try
					{
						var __result = await target.GetUserInformation(__ctx);
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 3:
				{
					TContext __ctx = contextFactory(r);
					var __loggerCall = logger?.BeginCall("GetRequestForQuoteCustomFields", new object?[] { __ctx });
					try
					{
						var __result = await target.GetRequestForQuoteCustomFields(__ctx);
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 4:
				{
					TContext __ctx = contextFactory(r);
					var __loggerCall = logger?.BeginCall("GetRequestForQuoteLayout", new object?[] { __ctx });
					try
					{
						var __result = await target.GetRequestForQuoteLayout(__ctx);
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			default:
				// An unknown id throws instead of writing a response, so no success flag reaches
				// the client.
				throw new Exception("Invalid RPC data.");
		}
	}

	private BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
}
