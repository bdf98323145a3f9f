/*
 * Sends each bill-of-materials admin call to the server through a BlazorRpcHttpRequest and turns
 * the binary reply into a result or an exception. Every method writes the same frame: an Int32
 * method id, then whatever headerWriter emits, then the arguments. Single ids are written as raw
 * integers, while objects and arrays are written as JSON strings. The reply starts with a success
 * flag. On true the JSON result follows; on false __ThrowRemoteException reads the error. Ids 1 to
 * 9 must stay in step with the switch cases of AdminBomsApiInvoker, which reads the frame in the
 * same order.
 */
using System;
using BlazorRpc.Core;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;
using System.IO;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Common;
using System.Security.Claims;

namespace IxvoRa.Configurator.Server.Api.Admin.Boms
{
#region Http Clients
    public class AdminBomsApiHttpClient : IAdminBomsApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        /// <summary>
        /// Writes the per-call header right after the method id. The server passes the reader at
        /// that position to its context factory, so this output must be exactly what that factory
        /// reads, or every later argument is misread. When null, nothing is written.
        /// </summary>
        private readonly Action<BinaryWriter> headerWriter;

        public AdminBomsApiHttpClient(HttpClient httpClient, Action<BinaryWriter> headerWriter, string requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            // A null URI becomes an empty string, and every request is built with that value.
            this.requestUri = requestUri ?? String.Empty;
        }

        /// <summary>
        /// Reads the failure body written by the invoker's WriteException: first the remote
        /// exception text, then a type name. The text is only printed to the console and is not
        /// carried into the thrown exception. The two known names map back to their own exception
        /// types, and any other name raises a plain BlazorRpcRemoteException. The method never
        /// returns normally.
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

        public async Task<GetBomsResponse> GetBoms()
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)1);
            this.headerWriter?.Invoke(w);

            using var __res = await __req.Post();
            // The flag must be read first, because on false the two error strings follow in place
            // of the result.
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<GetBomsResponse>(__res.ReadString());
        }

        public async Task<GetBomResponse> GetBom(int bomId)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)2);
            this.headerWriter?.Invoke(w);
            w.Write(bomId);

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<GetBomResponse>(__res.ReadString());
        }

        public async Task<StatusResponse<int, BomErrors>> CreateBom(BomSettings bom)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)3);
            this.headerWriter?.Invoke(w);
            // The settings go as one JSON string, which case 3 of the invoker reads with
            // ReadString and deserializes into BomSettings.
            w.Write(JsonSerializer.Serialize(bom));

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<StatusResponse<int, BomErrors>>(__res.ReadString());
        }

        public async Task<StatusResponseVoid<BomErrors>> UpdateBom(int bomId, BomSettings bom)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)4);
            this.headerWriter?.Invoke(w);
            // The id is written before the JSON, matching case 4, which reads an Int32 and then a
            // string. A bomId of 12 travels as four little-endian bytes right after the header.
            w.Write(bomId);
            w.Write(JsonSerializer.Serialize(bom));

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<StatusResponseVoid<BomErrors>>(__res.ReadString());
        }

        public async Task DeleteBoms(int[] bomIds)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)5);
            this.headerWriter?.Invoke(w);
            // The ids travel as JSON, so [3, 5] becomes the string "[3,5]". A null array becomes
            // "null" and reaches the target as null.
            w.Write(JsonSerializer.Serialize(bomIds));

            using var __res = await __req.Post();
            // No result follows a true flag for this call, so nothing more is read.
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);

        }

        public async Task MoveUp(int bomId)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)6);
            this.headerWriter?.Invoke(w);
            w.Write(bomId);

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);

        }

        public async Task MoveDown(int bomId)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)7);
            this.headerWriter?.Invoke(w);
            w.Write(bomId);

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);

        }

        public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfo(int[] bomIds)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)8);
            this.headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize(bomIds));

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(__res.ReadString());
        }

        public async Task SetUseForTemplates(int bomId)
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)9);
            this.headerWriter?.Invoke(w);
            w.Write(bomId);

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);

        }
    }
    #endregion
}
