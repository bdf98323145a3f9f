/*
 * Client side of the admin user operations. Each method opens a BlazorRpcHttpRequest, writes a
 * method id from 1 to 7, lets the supplied header writer append its bytes, then writes the
 * arguments and posts. The reply starts with a success flag. On true, the remaining string is JSON
 * for the declared return type. On false, two strings describe the remote exception, which is
 * rethrown locally. Each method must write its arguments in the order the server reads them for
 * that id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Admin.Users;

public class AdminUsersApiHttpClient : IAdminUsersApi
{
    private readonly System.Net.Http.HttpClient httpClient;
    private readonly string requestUri;
    /// <summary>
    /// Called right after the method id on every request. It may be null, in which case no header
    /// bytes are written; the server's context reader must expect exactly what this writes.
    /// </summary>
    private readonly Action<System.IO.BinaryWriter> headerWriter;

    public  AdminUsersApiHttpClient(System.Net.Http.HttpClient httpClient, Action<System.IO.BinaryWriter> headerWriter, string requestUri = null)
    {
        this.httpClient = httpClient;
        this.headerWriter = headerWriter;
        // A null URI is stored as an empty string, so every request receives a non-null URI.
        this.requestUri = requestUri ?? string.Empty;
    }

    /// <summary>
    /// Reads the failure payload: the exception text, printed to the console when not empty, then a
    /// type name. The two RPC exception names map to new instances of those types, without the
    /// remote text. Any other name, including the generic fallback, becomes
    /// BlazorRpcRemoteException. The method always throws, so callers never read a result after a
    /// false status.
    /// </summary>
    private static void __ThrowRemoteException(System.IO.BinaryReader r)
    {
        var msg = r.ReadString();
        if (!string.IsNullOrEmpty(msg))
            System.Console.WriteLine("Remote Exception: " + msg);

        var exceptionType = r.ReadString();
        if (exceptionType == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
            throw new RpcObjectNotFoundException();
        if (exceptionType == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
            throw new RpcUnauthorizedException();
        throw new BlazorRpcRemoteException();
    }

    public async Task<GetUserResponse> GetUser(int userId)
    {
        // Both the request and the reply reader are disposed when the method exits, including when
        // the remote exception is thrown.
        using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

        var w = __req.RequestWriter;
        // Order on the wire: method id, then header, then arguments.
        w.Write(1);
        this.headerWriter?.Invoke(w);
        // Ints and bools go as raw binary values, while objects and arrays, as in CreateUser or
        // SetUsersActive, go as JSON strings.
        w.Write(userId);

        using var r = await __req.Post();
        var __status = r.ReadBoolean();
        if (!__status) __ThrowRemoteException(r);
        // Deserializes by runtime type and casts; a JSON null in the reply yields a null response.
        return (GetUserResponse)JsonSerializer.Deserialize(r.ReadString(), typeof(GetUserResponse));
    }

    public async Task<List<GetUserResponse>> GetUsers(bool includeInactive)
    {
        using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

        var w = __req.RequestWriter;
        w.Write(2);
        this.headerWriter?.Invoke(w);
        w.Write(includeInactive);

        using var r = await __req.Post();
        var __status = r.ReadBoolean();
        if (!__status) __ThrowRemoteException(r);
        return (List<GetUserResponse>)JsonSerializer.Deserialize(r.ReadString(), typeof(List<GetUserResponse>));
    }

    public async Task<StatusResponse<CreateUserResponse, SaveUserErrors>> CreateUser(SaveUserRequest request)
    {
        using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

        var w = __req.RequestWriter;
        w.Write(3);
        this.headerWriter?.Invoke(w);
        w.Write(JsonSerializer.Serialize(request));

        using var r = await __req.Post();
        var __status = r.ReadBoolean();
        if (!__status) __ThrowRemoteException(r);
        return (StatusResponse<CreateUserResponse, SaveUserErrors>)JsonSerializer.Deserialize(r.ReadString(), typeof(StatusResponse<CreateUserResponse, SaveUserErrors>));
    }

    public async Task<ResetUserPasswordResponse> ResetUserPassword(ResetUserPasswordRequest request)
    {
        using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

        var w = __req.RequestWriter;
        w.Write(4);
        this.headerWriter?.Invoke(w);
        w.Write(JsonSerializer.Serialize(request));

        using var r = await __req.Post();
        var __status = r.ReadBoolean();
        if (!__status) __ThrowRemoteException(r);
        return (ResetUserPasswordResponse)JsonSerializer.Deserialize(r.ReadString(), typeof(ResetUserPasswordResponse));
    }

    public async Task<EditUserBeginResponse> EditUserBegin(int userId)
    {
        using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

        var w = __req.RequestWriter;
        w.Write(5);
        this.headerWriter?.Invoke(w);
        w.Write(userId);

        using var r = await __req.Post();
        var __status = r.ReadBoolean();
        if (!__status) __ThrowRemoteException(r);
        return (EditUserBeginResponse)JsonSerializer.Deserialize(r.ReadString(), typeof(EditUserBeginResponse));
    }

    public async Task<StatusResponseVoid<SaveUserErrors>> EditUserSave(int userId, SaveUserRequest request)
    {
        using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

        var w = __req.RequestWriter;
        w.Write(6);
        this.headerWriter?.Invoke(w);
        w.Write(userId);
        // The user id precedes the request JSON; the server must read them in this same order.
        w.Write(JsonSerializer.Serialize(request));

        using var r = await __req.Post();
        var __status = r.ReadBoolean();
        if (!__status) __ThrowRemoteException(r);
        return (StatusResponseVoid<SaveUserErrors>)JsonSerializer.Deserialize(r.ReadString(), typeof(StatusResponseVoid<SaveUserErrors>));
    }

    public async Task<SetUsersActiveResponse> SetUsersActive(int[] userIds, bool active)
    {
        using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

        var w = __req.RequestWriter;
        w.Write(7);
        this.headerWriter?.Invoke(w);
        // The id array travels as a single JSON string, followed by the raw active flag.
        w.Write(JsonSerializer.Serialize(userIds));
        w.Write(active);

        using var r = await __req.Post();
        var __status = r.ReadBoolean();
        if (!__status) __ThrowRemoteException(r);
        return (SetUsersActiveResponse)JsonSerializer.Deserialize(r.ReadString(), typeof(SetUsersActiveResponse));
    }
}
