/*
 * Implements both ends of the embedding admin RPC. AdminEmbeddingApiInvoker reads a request frame
 * on the server, calls the matching method of an IAdminEmbeddingApi<TContext> target and writes
 * the reply. AdminEmbeddingApiHttpClient builds that frame on the client and decodes the reply. A
 * frame is an Int32 method id (1 GetAllowedDomains, 2 SetAllowedDomains, 3 GetDeleteInfo), then
 * the header, then JSON-encoded string arrays. The two sides share no state; only the id numbering
 * and the field order tie them together.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using IxvoRa.Configurator.Server.Api;
using System.Runtime.CompilerServices;
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.Embedding
{
    public class AdminEmbeddingApiInvoker<TContext> : IBlazorRpcInvoker<IAdminEmbeddingApi<TContext>, TContext>
    {
        BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();

        /// <summary>
        /// Writes the failure body that the client's __ThrowRemoteException expects: the full
        /// ex.ToString() text, then a type name. The match uses exact GetType() equality, so a
        /// class derived from either known exception is sent under the BlazorRpcRemoteException
        /// name, and the client raises the generic exception for it.
        /// </summary>
        private static void WriteException(BinaryWriter w, Exception ex)
        {
            w.Write(ex.ToString());
            string exTypeName = null;

            if(ex.GetType() == typeof(RpcObjectNotFoundException))
                exTypeName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
            if(ex.GetType() == typeof(RpcUnauthorizedException))
                exTypeName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";

            if(exTypeName == null)
                exTypeName = typeof(BlazorRpcRemoteException).FullName;

            w.Write(exTypeName);
        }

        /// <summary>
        /// Handles one request per call. The context, the arguments and logger.BeginCall are all
        /// produced before the try block, so a failure in any of them escapes Invoke instead of
        /// becoming a false reply. Only exceptions thrown inside the try are encoded.
        /// </summary>
        public async Task Invoke(IAdminEmbeddingApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger logger = null)
        {
            var methodId = r.ReadInt32();
            switch(methodId)
            {
                case 1:
                {
                    // The context must be read right after the method id and before any argument,
                    // because it consumes the header the client wrote at that position.
                    var context = contextFactory(r);
                    var loggerCall = logger?.BeginCall(nameof(IAdminEmbeddingApi<TContext>.GetAllowedDomains), context);

                    try
                    {
                        var result = await target.GetAllowedDomains(context);
                        // The result is logged before the success flag is written, so an exception
                        // from OnSuccess is caught and sent as a failure.
                        if(loggerCall != null) loggerCall.OnSuccess(result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(result));
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 2:
                {
                    var context = contextFactory(r);
                    // A JSON "null" gives a null array, which is passed on to the target
                    // unchanged.
                    var allowedDomains = JsonSerializer.Deserialize<string[]>(r.ReadString());
                    var loggerCall = logger?.BeginCall(nameof(IAdminEmbeddingApi<TContext>.SetAllowedDomains), context, allowedDomains);

                    try
                    {
                        await target.SetAllowedDomains(context, allowedDomains);
                        // Void methods report null as their result to the logger.
                        if(loggerCall != null) loggerCall.OnSuccess(null);
                        w.Write(true);
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 3:
                {
                    var context = contextFactory(r);
                    var domains = JsonSerializer.Deserialize<string[]>(r.ReadString());
                    var loggerCall = logger?.BeginCall(nameof(IAdminEmbeddingApi<TContext>.GetDeleteInfo), context, domains);

                    try
                    {
                        var result = await target.GetDeleteInfo(context, domains);
                        if(loggerCall != null) loggerCall.OnSuccess(result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(result));
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }

                default:
                    // An unknown id throws before anything is written to w, so no encoded reply
                    // exists for that request.
                    throw new Exception("Invalid RPC data.");
            }
        }
    }
    #region Http Clients
    /// <summary>
    /// Client side of the same protocol. It implements the non-generic IAdminEmbeddingApi, whose
    /// methods take no context argument; the server builds the context from the header that
    /// headerWriter writes.
    /// </summary>
    public class AdminEmbeddingApiHttpClient : IAdminEmbeddingApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        private readonly Action<BinaryWriter> headerWriter;

        public AdminEmbeddingApiHttpClient(HttpClient httpClient, Action<BinaryWriter> headerWriter, string requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            this.requestUri = requestUri ?? String.Empty;
        }

        /// <summary>
        /// Reads the exception text and type name that follow a false flag. The text only goes to
        /// the console, and the name selects which of three exceptions to throw.
        /// </summary>
        private static void __ThrowRemoteException(BinaryReader r)
        {
            var message = r.ReadString();
            if(!String.IsNullOrEmpty(message))
                System.Console.WriteLine("Remote Exception: " + message);

            var exTypeName = r.ReadString();
            if(exTypeName == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
                throw new RpcObjectNotFoundException();
            if(exTypeName == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
                throw new RpcUnauthorizedException();
            throw new BlazorRpcRemoteException();
        }

        public async Task<string[]> GetAllowedDomains()
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)1);
            this.headerWriter?.Invoke(w);

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<string[]>(__res.ReadString());
        }

        public async Task SetAllowedDomains(string[] allowedDomains)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)2);
            this.headerWriter?.Invoke(w);
            // The whole array is written as one length-prefixed string, which case 2 reads with
            // ReadString. For example, ["one","two"] is sent as a single JSON string.
            w.Write(JsonSerializer.Serialize(allowedDomains));

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);

        }

        public async Task<ConfirmDeleteInfoResponse> GetDeleteInfo(string[] domains)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)3);
            this.headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize(domains));

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(__res.ReadString());
        }
    }
    #endregion
}
