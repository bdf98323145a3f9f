/*
 * Client-side proxy for IAdminRFQApi that turns each call into one binary RPC post. Each method
 * writes an Int32 operation code, then whatever headerWriter adds, then its arguments, where ints
 * go raw and other values as JSON strings. The reply starts with a success flag: on false,
 * __ThrowRemoteException reads the error and throws; on true, the result is read as a JSON string
 * or as an optional raw string. Codes, write order and encodings must match the reads in
 * AdminRFQApiInvoker, which dispatches on the same numbers.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using IxvoRa.Configurator.Server.Api.Common;
using BlazorRpc.Core;

namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes
{
    public class AdminRFQApiHttpClient : IAdminRFQApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        /// <summary>
        /// Optional callback run right after the operation code; the server's context factory reads
        /// at that position, so its output must match what that factory reads. When null, nothing
        /// is written there.
        /// </summary>
        private readonly Action<BinaryWriter>? headerWriter;
        /// <summary>
        /// A null requestUri is stored as an empty string and passed to every request.
        /// </summary>
        public AdminRFQApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string? requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            this.requestUri = requestUri ?? String.Empty;
        }
        /// <summary>
        /// Reads the message and type name in the order AdminRFQApiInvoker.WriteException writes
        /// them, prints a non-empty message to the console, and always throws: the two known type
        /// names map to RpcObjectNotFoundException and RpcUnauthorizedException, anything else to
        /// BlazorRpcRemoteException. The remote message is not carried into the thrown exception.
        /// </summary>
        private static void __ThrowRemoteException(BinaryReader r)
        {
            string message = r.ReadString();
            if (!String.IsNullOrEmpty(message)) Console.WriteLine($"Remote Exception: {message}");
            string typeName = r.ReadString();
            // These strings must equal the ones the invoker writes character for character, or the
            // error falls through to BlazorRpcRemoteException.
            if (typeName == $"IxvoRa.Configurator.Server.Api.{nameof(RpcObjectNotFoundException)}") throw new RpcObjectNotFoundException();
            if (typeName == $"IxvoRa.Configurator.Server.Api.{nameof(RpcUnauthorizedException)}") throw new RpcUnauthorizedException();
            else throw new BlazorRpcRemoteException();        
        }
        public async Task<GetRequestForQuotesResponse> GetRequestForQuotesAsync()
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            // Operation code 1; it selects case 1 in the invoker's switch.
            w.Write(1);
            headerWriter?.Invoke(w);
            using var r = await __req.Post();
            // A false flag means the rest of the reply is error data, not a result.
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            // The null-forgiving operator only silences the compiler; a JSON null reply would
            // still come back as null.
            return JsonSerializer.Deserialize<GetRequestForQuotesResponse>(r.ReadString())!;
        }
        public async Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelAsync(int modelId, int? version)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(2);
            headerWriter?.Invoke(w);

            w.Write(modelId);
            // Sent as JSON so null can travel: 5 becomes "5" and null becomes "null", which the
            // invoker reads back as int?.
            w.Write(JsonSerializer.Serialize(version));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<GetRequestForQuotesResponse>(r.ReadString())!;
        }
        public async Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelsAsync(int[] modelId, int[] version)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(3);
            headerWriter?.Invoke(w);

            // Both arrays travel as JSON text, for example [3, 7] as "[3,7]"; the invoker reads
            // them in this same order.
            w.Write(JsonSerializer.Serialize(modelId));
            w.Write(JsonSerializer.Serialize(version));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<GetRequestForQuotesResponse>(r.ReadString())!;
        }
        public async Task<GetRequestForQuotesResponse> GetRequestForQuotesForVersionsAsync(int[] versionId)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(4);
            headerWriter?.Invoke(w);

            w.Write(JsonSerializer.Serialize(versionId));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<GetRequestForQuotesResponse>(r.ReadString())!;
        }
        public async Task UpdateRFQSettingAsync(UpdateRFQSettingRequest updateRFQSettingRequest)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(5);
            headerWriter?.Invoke(w);

            w.Write(JsonSerializer.Serialize(updateRFQSettingRequest));
            using var r = await __req.Post();
            // A void operation: on success the reply holds only the flag, so nothing more is read.
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
        }
        public async Task<GetRequestForQuoteSettingsResponse> GetRequestForQuoteSettingsAsync()
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(6);
            headerWriter?.Invoke(w);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<GetRequestForQuoteSettingsResponse>(r.ReadString())!;
        }
        public async Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFieldsAsync()
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(7);
            headerWriter?.Invoke(w);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<GetRequestForQuoteCustomFieldsResponse>(r.ReadString())!;
        }
        public async Task<StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>> UpdateRequestForQuoteCustomFieldAsync(UpdateRequestForQuoteCustomFieldRequest request)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(8);
            headerWriter?.Invoke(w);

            w.Write(JsonSerializer.Serialize(request));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>>(r.ReadString())!;
        }
        public async Task<string?> GetRequestForQuoteDetailsAsJson(int rfqId)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(9);
            headerWriter?.Invoke(w);

            w.Write(rfqId);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            // A second flag marks whether a string follows; the string is sent raw, not
            // JSON-encoded, and a false flag yields null.
            return r.ReadBoolean() ? r.ReadString() : null;
        }
        public async Task<string?> GetInventorParametersAsXml(int rfqId)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            var w = __req.RequestWriter;
            w.Write(10);
            headerWriter?.Invoke(w);

            w.Write(rfqId);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            // Same presence-flag encoding as operation 9; the XML text is read as a raw string.
            return r.ReadBoolean() ? r.ReadString() : null;
        }
    }
}
