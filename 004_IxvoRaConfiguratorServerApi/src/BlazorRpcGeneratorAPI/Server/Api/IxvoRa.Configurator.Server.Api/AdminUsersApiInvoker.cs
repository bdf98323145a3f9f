/*
 * Serves the admin user calls on the server side by decoding one request from a binary stream and
 * encoding one reply. Invoke reads a function id, builds the caller context through contextFactory
 * from the same reader, and then reads that call's parameters in a fixed order. It awaits the
 * matching method on the target. It writes either a true flag plus a JSON result, or a false flag
 * plus the exception text and a type name. The optional logger is told when each call begins, and
 * then whether it succeeded or failed.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Admin.Users;
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.Users
{
    public class AdminUsersApiInvoker<TContext> : IBlazorRpcInvoker<IAdminUsersApi<TContext>, TContext>
    {
        private BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();

        /// <summary>
        /// Writes two strings, and the client reads them back in the same order: first the full
        /// ex.ToString() text, then a type name the client can map back to a local exception. For
        /// example, an RpcUnauthorizedException sends its fixed name, while an
        /// InvalidOperationException sends the full name of BlazorRpcRemoteException.
        /// </summary>
        private static void WriteException(BinaryWriter w, Exception ex)
        {
            w.Write(ex.ToString());
            string? remoteExceptionName = null;

            // The match is on the exact type, not `is`, so a subclass of either exception falls
            // through to the generic remote name.
            if (ex.GetType() == typeof(RpcObjectNotFoundException))
                remoteExceptionName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";

            if (ex.GetType() == typeof(RpcUnauthorizedException))
                remoteExceptionName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";

            if (remoteExceptionName == null)
                remoteExceptionName = typeof(BlazorRpcRemoteException).FullName;

            w.Write(remoteExceptionName);
        }

        /// <summary>
        /// Request layout: an Int32 function id, then whatever contextFactory consumes, then the
        /// parameters for that id. The response goes to w in the same call, so the reader and
        /// writer must belong to one exchange.
        /// </summary>
        public async Task Invoke(IAdminUsersApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
        {
            // Ids 1 to 7 map to GetUser, GetUsers, CreateUser, ResetUserPassword, EditUserBegin,
            // EditUserSave and SetUsersActive, and the client must use the same numbers.
            var functionId = r.ReadInt32();
            IBlazorRpcLoggerCall? loggerCall;

            switch (functionId)
            {
                case 1:
                    {
                        // The context has to be read before the parameters because contextFactory
                        // consumes bytes from the same reader, and swapping the order would
                        // misread every following field.
                        var p_ctx = contextFactory(r);

                        var p_userId = r.ReadInt32();

                        // With no logger, loggerCall is null and the later OnSuccess and
                        // OnException calls are skipped by the null-conditional operator.
                        loggerCall = logger?.BeginCall("GetUser", p_ctx, p_userId);
                        try
                        {
                            var result = await target.GetUser(p_ctx, p_userId);

                            loggerCall?.OnSuccess(result);

                            // Success layout: a true flag followed by the result as one JSON
                            // string.
                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result));
                        }
                        catch (Exception ex)
                        {
                            // Failure layout: a false flag followed by the two strings from
                            // WriteException. The exception is consumed here, so the caller of
                            // Invoke only sees a normal return.
                            w.Write(false);

                            WriteException(w, ex);

                            loggerCall?.OnException(ex);
                        }
                        break;
                    }
                case 2:
                    {
                        var p_ctx = contextFactory(r);

                        var p_activeOnly = r.ReadBoolean();

                        loggerCall = logger?.BeginCall("GetUsers", p_ctx, p_activeOnly);
                        try
                        {
                            var result = await target.GetUsers(p_ctx, p_activeOnly);

                            loggerCall?.OnSuccess(result);

                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result));
                        }
                        catch (Exception ex)
                        {
                            w.Write(false);

                            WriteException(w, ex);

                            loggerCall?.OnException(ex);
                        }
                        break;
                    }
                case 3:
                    {
                        var p_ctx = contextFactory(r);

                        // Complex parameters arrive as one length-prefixed JSON string. The
                        // null-forgiving operator only silences the compiler, so a JSON "null"
                        // would reach the target as a null request.
                        SaveUserRequest p_request = JsonSerializer.Deserialize<SaveUserRequest>(r.ReadString())!;

                        loggerCall = logger?.BeginCall("CreateUser", p_ctx, p_request);
                        try
                        {
                            var result = await target.CreateUser(p_ctx, p_request);

                            loggerCall?.OnSuccess(result);

                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result));
                        }
                        catch (Exception ex)
                        {
                            w.Write(false);

                            WriteException(w, ex);

                            loggerCall?.OnException(ex);
                        }
                        break;
                    }
                case 4:
                    {
                        var p_ctx = contextFactory(r);

                        ResetUserPasswordRequest p_request = JsonSerializer.Deserialize<ResetUserPasswordRequest>(r.ReadString())!;

                        loggerCall = logger?.BeginCall("ResetUserPassword", p_ctx, p_request);
                        try
                        {
                            var result = await target.ResetUserPassword(p_ctx, p_request);

                            loggerCall?.OnSuccess(result);

                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result));
                        }
                        catch (Exception ex)
                        {
                            w.Write(false);

                            WriteException(w, ex);

                            loggerCall?.OnException(ex);
                        }
                        break;
                    }
                case 5:
                    {
                        var p_ctx = contextFactory(r);

                        var p_userId = r.ReadInt32();

                        loggerCall = logger?.BeginCall("EditUserBegin", p_ctx, p_userId);
                        try
                        {
                            var result = await target.EditUserBegin(p_ctx, p_userId);

                            loggerCall?.OnSuccess(result);

                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result));
                        }
                        catch (Exception ex)
                        {
                            w.Write(false);

                            WriteException(w, ex);

                            loggerCall?.OnException(ex);
                        }
                        break;
                    }
                case 6:
                    {
                        var p_ctx = contextFactory(r);

                        var p_userId = r.ReadInt32();

                        // The user id is read before the JSON request, matching the order in which
                        // the parameters are passed to EditUserSave.
                        SaveUserRequest p_request = JsonSerializer.Deserialize<SaveUserRequest>(r.ReadString())!;

                        loggerCall = logger?.BeginCall("EditUserSave", p_ctx, p_userId, p_request);
                        try
                        {
                            var result = await target.EditUserSave(p_ctx, p_userId, p_request);

                            loggerCall?.OnSuccess(result);

                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result));
                        }
                        catch (Exception ex)
                        {
                            w.Write(false);

                            WriteException(w, ex);

                            loggerCall?.OnException(ex);
                        }
                        break;
                    }
                case 7:
                    {
                        var p_ctx = contextFactory(r);

                        // The id array comes as JSON and the active flag after it, so the sender
                        // must write the array first.
                        int[] p_userIds = JsonSerializer.Deserialize<int[]>(r.ReadString())!;

                        var p_active = r.ReadBoolean();

                        loggerCall = logger?.BeginCall("SetUsersActive", p_ctx, p_userIds, p_active);
                        try
                        {
                            var result = await target.SetUsersActive(p_ctx, p_userIds, p_active);

                            loggerCall?.OnSuccess(result);

                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result));
                        }
                        catch (Exception ex)
                        {
                            w.Write(false);

                            WriteException(w, ex);

                            loggerCall?.OnException(ex);
                        }
                        break;
                    }
                default:
                    // An unknown id, such as 0 or 8, throws before anything is written to w. That
                    // exception leaves Invoke instead of becoming a failure reply, and the
                    // parameter bytes stay unread.
                    throw new Exception("Invalid RPC data.", null);
            }
        }
    }
}
