/*
 * Server-side dispatcher for IAdminRFQApi calls arriving as binary RPC requests. Invoke reads an
 * Int32 operation code, builds the caller context from the same reader, decodes the arguments in
 * the order and encoding the HTTP client wrote them, awaits the matching method on the target, and
 * writes a success flag followed by the result. Exceptions thrown by the target are caught,
 * reported to the optional logger, and written back as a false flag plus message and type name,
 * which the client turns into a local exception. Failures while decoding the context or arguments,
 * and unknown codes, escape Invoke instead.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using IxvoRa.Configurator.Server.Api.Common;
using BlazorRpc.Core;

namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes
{
    public class AdminRFQApiInvoker<TContext> : IBlazorRpcInvoker<IAdminRFQApi<TContext>, TContext>
    {
        private readonly BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();

        /// <summary>
        /// Writes ex.ToString(), so the message, exception type and stack trace, and then a type
        /// name for the client to map. Only the two known RPC exceptions get their
        /// namespace-qualified names; every other exception is reported as
        /// BlazorRpcRemoteException.
        /// </summary>
        private static void WriteException(BinaryWriter w, Exception ex)
        {
            w.Write(ex.ToString());
            string? typeName = null;
            // GetType() equality matches the exact type, so a subclass of either known exception
            // is reported as BlazorRpcRemoteException.
            if (ex.GetType() == typeof(RpcObjectNotFoundException)) 
                typeName = $"IxvoRa.Configurator.Server.Api.{nameof(RpcObjectNotFoundException)}";
            if (ex.GetType() == typeof(RpcUnauthorizedException)) 
                typeName = $"IxvoRa.Configurator.Server.Api.{nameof(RpcUnauthorizedException)}";
            if(typeName == null) typeName = typeof(BlazorRpcRemoteException).FullName;
            w.Write(typeName);
        }
        /// <summary>
        /// Reads from r and writes the reply to w; the reader must be positioned at the operation
        /// code. The target receives the context produced by contextFactory as its first argument,
        /// which the client-side methods do not take.
        /// </summary>
        public async Task Invoke(IAdminRFQApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
        {
            // Values 1 to 10 match the codes the HTTP client writes for each method.
            var memberName = r.ReadInt32();
            switch (memberName)
            {
                case 1:
                {
                    // The context is read before any argument because the client's headerWriter
                    // output sits directly after the code.
                    var context = contextFactory(r);
                    // When logger is null, call is null and every later call?. step does nothing.
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetRequestForQuotesAsync), context);
                    try
                    {
                        var response = await target.GetRequestForQuotesAsync(context);

                        call?.OnSuccess(response);
                        // The true flag goes first so the client knows a JSON result follows.
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(response));
                    }
                    catch (Exception e)
                    {
                        // Error path: a false flag, then the exception data, then the logger is
                        // told; the client reads the flag before the message and type name.
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 2:
                {
                    var context = contextFactory(r);
                    int modelId = r.ReadInt32();
                    // The nullable version arrives as JSON text, so "null" decodes to null and "5"
                    // to 5.
                    int? version = JsonSerializer.Deserialize<int?>(r.ReadString());
                    // Decoding happens before the try block, so malformed argument data throws out
                    // of Invoke without a reply being written for it.
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetRequestForQuotesForModelAsync), context, modelId, version);
                    try
                    {
                        var response = await target.GetRequestForQuotesForModelAsync(context, modelId, version);

                        call?.OnSuccess(response);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(response));
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 3:
                {
                    var context = contextFactory(r);
                    // The null-forgiving operator does not check; a JSON "null" yields a null
                    // array that is passed on to the target.
                    int[] modelId = (JsonSerializer.Deserialize<int[]>(r.ReadString()))!;
                    // Read second, matching the client's write order of model ids then versions.
                    int[] version = (JsonSerializer.Deserialize<int[]>(r.ReadString()))!;
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetRequestForQuotesForModelsAsync), context, modelId, version);
                    try
                    {
                        var response = await target.GetRequestForQuotesForModelsAsync(context, modelId, version);

                        call?.OnSuccess(response);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(response));
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 4:
                {
                    var context = contextFactory(r);
                    // Same JSON array decoding as operation 3, for version ids.
                    int[] versionId = (JsonSerializer.Deserialize<int[]>(r.ReadString()))!;
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetRequestForQuotesForVersionsAsync), context, versionId);
                    try
                    {
                        var response = await target.GetRequestForQuotesForVersionsAsync(context, versionId);

                        call?.OnSuccess(response);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(response));
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 5:
                {
                    var context = contextFactory(r);
                    // Decoded from the JSON the client serialized; a "null" text would pass a null
                    // request to the target.
                    var updateRFQSettingRequest = (JsonSerializer.Deserialize<UpdateRFQSettingRequest>(r.ReadString()))!;
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.UpdateRFQSettingAsync), context, updateRFQSettingRequest);
                    try
                    {
                        await target.UpdateRFQSettingAsync(context, updateRFQSettingRequest);

                        // Nothing to return, so the logger gets null and only the true flag is
                        // written, which is all the client reads for this operation.
                        call?.OnSuccess(null);
                        w.Write(true);
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 6:
                {
                    var context = contextFactory(r);
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetRequestForQuoteSettingsAsync), context);
                    try
                    {
                        var response = await target.GetRequestForQuoteSettingsAsync(context);

                        call?.OnSuccess(response);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(response));
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 7:
                {
                    var context = contextFactory(r);
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetRequestForQuoteCustomFieldsAsync), context);
                    try
                    {
                        var response = await target.GetRequestForQuoteCustomFieldsAsync(context);

                        call?.OnSuccess(response);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(response));
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 8:
                {
                    var context = contextFactory(r);
                    // Decoded like the settings request in operation 5.
                    var request = (JsonSerializer.Deserialize<UpdateRequestForQuoteCustomFieldRequest>(r.ReadString()))!;
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.UpdateRequestForQuoteCustomFieldAsync), context, request);
                    try
                    {
                        var response = await target.UpdateRequestForQuoteCustomFieldAsync(context, request);

                        call?.OnSuccess(response);
                        w.Write(true);
                        // The StatusResponseVoid result is serialized whole, carrying its error
                        // data to the client.
                        w.Write(JsonSerializer.Serialize(response));
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 9:
                {
                    var context = contextFactory(r);
                    int rfqId = r.ReadInt32();
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetRequestForQuoteDetailsAsJson), context, rfqId);
                    try
                    {
                        var response = await target.GetRequestForQuoteDetailsAsJson(context, rfqId);

                        call?.OnSuccess(response);
                        w.Write(true);
                        // A second flag marks whether a string follows; the string itself is
                        // written raw, not as JSON, matching the client's ReadString. For a null
                        // response the reply is just true then false.
                        if (response is not null)
                        {
                            w.Write(true);
                            w.Write(response);
                        }
                        else
                        {
                            w.Write(false);
                        }
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                case 10:
                {
                    var context = contextFactory(r);
                    int rfqId = r.ReadInt32();
                    IBlazorRpcLoggerCall? call = logger?.BeginCall(nameof(IAdminRFQApi<TContext>.GetInventorParametersAsXml), context, rfqId);
                    try
                    {
                        var response = await target.GetInventorParametersAsXml(context, rfqId);

                        call?.OnSuccess(response);
                        w.Write(true);
                        // Same presence-flag encoding as operation 9, for the XML text.
                        if (response is not null)
                        {
                            w.Write(true);
                            w.Write(response);
                        }
                        else
                        {
                            w.Write(false);
                        }
                    }
                    catch (Exception e)
                    {
                        w.Write(false);
                        WriteException(w,e);
                        call?.OnException(e);
                    }
                    break;
                }
                // An unknown code throws before any reply is written, so it reaches the caller of
                // Invoke rather than the client's error path.
                default: throw new Exception("Invalid RPC data.");
            }
        }
    }
}
