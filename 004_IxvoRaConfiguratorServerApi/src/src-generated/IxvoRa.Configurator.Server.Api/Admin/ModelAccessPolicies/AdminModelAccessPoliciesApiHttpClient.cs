/*
 * Client side of the model access policy administration RPC, using the same exchange as the group
 * client. A BlazorRpcHttpRequest body holds a method id, the caller's header and then the
 * arguments, and the reply is a success flag followed by a payload or error data. Ids 1 to 8
 * select the eight operations, and each id and argument order must match the reader on the server
 * side. Complex values travel as JSON strings, while plain ints and the boolean in-use answer go
 * through BinaryWriter and BinaryReader directly.
 */
using System.Text.Json;
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies
{
    public class AdminModelAccessPoliciesApiHttpClient : IAdminModelAccessPoliciesApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        /// <summary>
        /// Runs after the method id and before any argument on every call. When it is null, the
        /// header is left out entirely.
        /// </summary>
        private readonly Action<BinaryWriter> headerWriter;

        public AdminModelAccessPoliciesApiHttpClient(HttpClient httpClient, Action<BinaryWriter> headerWriter, string? requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            this.requestUri = requestUri ?? string.Empty;
        }

        /// <summary>
        /// Reads the failure data: it logs a non-empty remote message to the console, then maps the
        /// type name to RpcObjectNotFoundException or RpcUnauthorizedException, and any other name
        /// to BlazorRpcRemoteException.
        /// </summary>
        static void __ThrowRemoteException(BinaryReader r)
        {
            var mesage = r.ReadString();
            if (!string.IsNullOrEmpty(mesage))
                Console.WriteLine("Remote Exception: " + mesage);

            var exceptionType = r.ReadString();

            if (exceptionType == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
                throw new RpcObjectNotFoundException();

            if (exceptionType == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
                throw new RpcUnauthorizedException();

            throw new BlazorRpcRemoteException();
        }

        public async Task<GetModelAccessPoliciesResponse> GetModelAccessPolicies()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(1);
            headerWriter?.Invoke(w);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<GetModelAccessPoliciesResponse>(r.ReadString())!;
        }

        public async Task<ModelAccessPolicyData> GetModelAccessPolicy(int id)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(2);
            headerWriter?.Invoke(w);
            // The id is written as a raw four-byte int rather than as JSON.
            w.Write(id);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<ModelAccessPolicyData>(r.ReadString())!;
        }

        public async Task<ModelAccessPolicyDialogDataResponse> GetModelAccessPolicyDialogData()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(3);
            headerWriter?.Invoke(w);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<ModelAccessPolicyDialogDataResponse>(r.ReadString())!;
        }

        public async Task<IxvoRa.Configurator.Server.Api.Common.StatusResponse<int, ModelAccessPolicyErrors>> CreateModelAccessPolicy(ModelAccessPolicyData data)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(4);
            headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize<ModelAccessPolicyData>(data));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Common.StatusResponse<int, ModelAccessPolicyErrors>>(r.ReadString())!;
        }

        public async Task<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<ModelAccessPolicyErrors>> UpdateModelAccessPolicy(int modelAccessPolicyId, ModelAccessPolicyData data)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(5);
            headerWriter?.Invoke(w);
            // Both arguments follow the header in declaration order, the raw id first and then the
            // JSON data, and they must be read back in that order.
            w.Write(modelAccessPolicyId);
            w.Write(JsonSerializer.Serialize<ModelAccessPolicyData>(data));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<ModelAccessPolicyErrors>>(r.ReadString())!;
        }

        public async Task<bool> CheckModelAccessPoliciesInUse(int[] ids)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(6);
            headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize<int[]>(ids));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            // On success the answer is a plain boolean in the stream, not a JSON string, so it is
            // read with ReadBoolean rather than deserialized.
            return r.ReadBoolean();
        }

        public async Task DeleteModelAccessPolicies(int[] ids)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(7);
            headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize<int[]>(ids));
            using var r = await __req.Post();
            // Deletion returns nothing, so only the flag is checked and no payload is read.
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
        }

        public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelAccessPolicies(int[] ids)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(8);
            headerWriter?.Invoke(w);
            // Only the ids are sent here, unlike the group version, which also sends an optional
            // language code.
            w.Write(JsonSerializer.Serialize<int[]>(ids));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(r.ReadString())!;
        }
    }
}
