/*
 * Client side of the group administration RPC. Each method opens a BlazorRpcHttpRequest, writes a
 * numeric method id, then the caller-supplied header, then its arguments, posts the body and reads
 * a reply. The reply starts with a success flag: on true the JSON payload follows, and on false an
 * error message and an exception type name follow and are turned into a local exception. The
 * method ids and the write order must match the switch in AdminGroupsApiInvoker, which reads the
 * id, then the header through its context factory, then the arguments in the same order.
 */
using System.Text.Json;
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.Groups
{
    public class AdminGroupsApiHttpClient : IAdminGroupsApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        /// <summary>
        /// Invoked after the method id and before any argument on every call, so it must write
        /// exactly what the server's context factory reads. The null-conditional call skips it when
        /// it is null.
        /// </summary>
        private readonly Action<BinaryWriter> headerWriter;

        public AdminGroupsApiHttpClient(HttpClient httpClient, Action<BinaryWriter> headerWriter, string? requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            this.requestUri = requestUri ?? string.Empty;
        }

        /// <summary>
        /// Reads the failure part of a reply: the remote message, printed to the console when
        /// non-empty, then a type name. Only the two known RPC exception names map to their own
        /// types, and any other name becomes BlazorRpcRemoteException. The message is not carried
        /// into the thrown exception.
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

        public async Task<GetGroupsResponse> GetGroups()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            // Method id 1. An int literal is written as four bytes, which the server reads back
            // with ReadInt32.
            w.Write(1);
            headerWriter?.Invoke(w);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<GetGroupsResponse>(r.ReadString())!;
        }

        public async Task<GetGroupResponse> GetGroup(int groupId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(2);
            headerWriter?.Invoke(w);
            // Written after the header because the server reads the context first and the group id
            // second.
            w.Write(groupId);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<GetGroupResponse>(r.ReadString())!;
        }

        public async Task<IxvoRa.Configurator.Server.Api.Common.StatusResponse<int, CreateGroupErrors>> CreateGroup(CreateGroupRequest request)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(3);
            headerWriter?.Invoke(w);
            // Complex arguments travel as one length-prefixed JSON string.
            w.Write(JsonSerializer.Serialize<CreateGroupRequest>(request));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Common.StatusResponse<int, CreateGroupErrors>>(r.ReadString())!;
        }

        public async Task<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<UpdateGroupErrors>> UpdateGroup(UpdateGroupRequest request)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(4);
            headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize<UpdateGroupRequest>(request));
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Common.StatusResponseVoid<UpdateGroupErrors>>(r.ReadString())!;
        }

        public async Task<GetAvailableUsersResponse> GetAvailableUsers()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(5);
            headerWriter?.Invoke(w);
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<GetAvailableUsersResponse>(r.ReadString())!;
        }

        public async Task DeleteGroups(int[] groups)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(6);
            headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize<int[]>(groups));
            using var r = await __req.Post();
            // No payload follows a success flag for this call, so nothing more is read.
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
        }

        public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForGroups(int[] groups, string? languageCode)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);
            var w = __req.RequestWriter;
            w.Write(7);
            headerWriter?.Invoke(w);
            w.Write(JsonSerializer.Serialize<int[]>(groups));
            // A nullable string is sent as a presence flag, followed by the value only when
            // present. For example, null writes just false, while "de" writes true and then "de".
            if (languageCode != null)
            {
                w.Write(true);
                w.Write(languageCode);
            }
            else
            {
                w.Write(false);
            }
            using var r = await __req.Post();
            if (!r.ReadBoolean()) { __ThrowRemoteException(r); }
            return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(r.ReadString())!;
        }
    }
}
