/*
 * Server side of the group administration RPC. Invoke reads a method id from the request, builds
 * the call context from the header bytes with the supplied factory, reads that method's arguments,
 * calls the matching IAdminGroupsApi<TContext> method and writes the reply. Each reply is a
 * success flag followed either by the JSON result or by the exception text and a type name, which
 * the HTTP client maps back to an exception. Ids 1 to 7 and the read order must stay in step with
 * AdminGroupsApiHttpClient, which writes the id, the header and the arguments in that order.
 */
#pragma warning disable CS1998 // Async method lacks 'await' operators and will run synchronously
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable CS0108, CS0114
#pragma warning disable CA1849 // Call async methods when in an async method

using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Groups;
using IxvoRa.Configurator.Server.Api.Common;
using System.Text.Json;
using BlazorRpc.Core;


namespace IxvoRa.Configurator.Server.Api.Admin.Groups
{
    #region AdminGroupsApi
    /// <summary>
    /// Generic over the context type, so one invoker serves whatever context the factory produces.
    /// The target receives that context as its first argument on every call.
    /// </summary>
    public class AdminGroupsApiInvoker<TContext> : IBlazorRpcInvoker<IAdminGroupsApi<TContext>, TContext>
    {
        /// <summary>
        /// Writes the exception's full ToString text, then a type name. The match is on the exact
        /// runtime type, so a subclass of either RPC exception is reported as
        /// BlazorRpcRemoteException, and the client throws that type without the original text.
        /// </summary>
        static void WriteException(BinaryWriter w, Exception ex)
        {
            w.Write(ex.ToString());
            string? exceptionType = null;
            if (ex.GetType() == typeof(RpcObjectNotFoundException)) exceptionType = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
            if (ex.GetType() == typeof(RpcUnauthorizedException)) exceptionType = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
            if (exceptionType == null)
                exceptionType = typeof(BlazorRpcRemoteException).FullName;
            w.Write(exceptionType);
        }

        BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
#pragma warning disable CS8604 // Possible null reference argument.
        public async Task Invoke(IAdminGroupsApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
#pragma warning restore CS8604 // Possible null reference argument.
        {
            // The first four bytes pick the method. The header and the arguments are read only
            // inside the chosen case.
            var method = r.ReadInt32();
            switch (method)
            {
                case 1:
                    {
                        // The context must be read before any argument because the client writes
                        // the header right after the method id.
                        var context = contextFactory(r);
                        var loggerCall = logger?.BeginCall("GetGroups", context);
                        // The try covers only the call, the logging and the reply. An exception
                        // from the context factory or from argument reading escapes Invoke instead
                        // of becoming a failure reply.
                        try
                        {
                            var result__ = await target.GetGroups(context);
                            // The logger is notified inside the try, so an exception thrown by
                            // OnSuccess reaches the caller as a failed call.
                            loggerCall?.OnSuccess(result__);
                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result__));
                        }
                        catch (Exception ex)
                        {
                            // The false flag must come before the exception data, since the client
                            // reads the flag first and only then calls its exception reader.
                            w.Write(false);
                            WriteException(w, ex);
                            loggerCall?.OnException(ex);
                        }

                        break;
                    }
                case 2:
                    {
                        var context = contextFactory(r);
                        // Read after the context, matching the client's write of the id after the
                        // header.
                        var groupId = r.ReadInt32();
                        var loggerCall = logger?.BeginCall("GetGroup", context, groupId);
                        try
                        {
                            var result__ = await target.GetGroup(context, groupId);
                            loggerCall?.OnSuccess(result__);
                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result__));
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
                        var context = contextFactory(r);
                        // The argument arrives as the length-prefixed JSON string that the client
                        // produced with JsonSerializer.Serialize.
                        var request = JsonSerializer.Deserialize<CreateGroupRequest>(r.ReadString())!;
                        var loggerCall = logger?.BeginCall("CreateGroup", context, request);
                        try
                        {
                            var result__ = await target.CreateGroup(context, request);
                            loggerCall?.OnSuccess(result__);
                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result__));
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
                        var context = contextFactory(r);
                        var request = JsonSerializer.Deserialize<UpdateGroupRequest>(r.ReadString())!;
                        var loggerCall = logger?.BeginCall("UpdateGroup", context, request);
                        try
                        {
                            var result__ = await target.UpdateGroup(context, request);
                            loggerCall?.OnSuccess(result__);
                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result__));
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
                        var context = contextFactory(r);
                        var loggerCall = logger?.BeginCall("GetAvailableUsers", context);
                        try
                        {
                            var result__ = await target.GetAvailableUsers(context);
                            loggerCall?.OnSuccess(result__);
                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result__));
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
                        var context = contextFactory(r);
                        var groups = JsonSerializer.Deserialize<int[]>(r.ReadString())!;
                        var loggerCall = logger?.BeginCall("DeleteGroups", context, groups);
                        try
                        {
                            await target.DeleteGroups(context, groups);
                            // This call returns nothing, so the logger gets null and the reply is
                            // the success flag alone.
                            loggerCall?.OnSuccess(null);
                            w.Write(true);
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
                        var context = contextFactory(r);
                        var groups = JsonSerializer.Deserialize<int[]>(r.ReadString())!;
                        // Mirrors the client's presence flag: false leaves the language code null,
                        // and true means a string follows.
                        var languageCode = r.ReadBoolean() ? r.ReadString() : null;
                        var loggerCall = logger?.BeginCall("GetConfirmDeleteInfoForGroups", context, groups, languageCode);
                        try
                        {
                            var result__ = await target.GetConfirmDeleteInfoForGroups(context, groups, languageCode);
                            loggerCall?.OnSuccess(result__);
                            w.Write(true);
                            w.Write(JsonSerializer.Serialize(result__));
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
#pragma warning disable CA2201 // Do not raise reserved exception types
                    // An unknown method id throws before anything is written to the reply.
                    throw new Exception("Invalid RPC data.");
#pragma warning restore CA2201 // Do not raise reserved exception types
            }
        }
    }
    #endregion
}
