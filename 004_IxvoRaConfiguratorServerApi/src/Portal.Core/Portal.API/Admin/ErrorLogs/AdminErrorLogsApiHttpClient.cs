/*
 * Client for the error-log admin calls, using the same framing as the other admin clients. Each
 * request is an Int32 method id (1 for the error list, 2 for the count) followed by the
 * headerWriter output. Each reply starts with a success flag; on false, __ThrowRemoteException
 * turns the error strings into an exception.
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


namespace IxvoRa.Configurator.Server.Api.Admin.ErrorLogs
{
#region Http Clients
    public class AdminErrorLogsApiHttpClient : IAdminErrorLogsApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        private readonly Action<BinaryWriter> headerWriter;

        public AdminErrorLogsApiHttpClient(HttpClient httpClient, Action<BinaryWriter> headerWriter, string requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            this.requestUri = requestUri ?? String.Empty;
        }

        /// <summary>
        /// After a false flag, reads the exception text and then the type name. The text is printed
        /// to the console only, and the name selects which exception is thrown.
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

        public async Task<SystemErrorResponses> GetAllSystemErrors()
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)1);
            this.headerWriter?.Invoke(w);

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            return JsonSerializer.Deserialize<SystemErrorResponses>(__res.ReadString());
        }

        public async Task<int> GetAllSystemErrorsCount()
        {
            using BlazorRpcHttpRequest __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write((int)2);
            this.headerWriter?.Invoke(w);

            using var __res = await __req.Post();
            if(!__res.ReadBoolean()) __ThrowRemoteException(__res);
            // Unlike the other calls, the count is read as a raw Int32 rather than a JSON string.
            // The server must therefore write it with BinaryWriter.Write(int) for the reply to
            // parse.
            return __res.ReadInt32();
        }
    }
#endregion
}
