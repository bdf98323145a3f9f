/*
 * Carries admin usage queries over a binary RPC channel. It defines request and response classes
 * for model view log reports, storage usage and Forge usage, plus a server-side invoker that
 * dispatches incoming calls. The invoker reads an integer method id and lets the context factory
 * consume its part of the stream. Where the method takes a request, it then reads that request as
 * JSON, awaits the matching method on the target and writes back a success flag followed by either
 * the JSON result or the exception text and a type name. The reads must follow the same order the
 * caller used when writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using BlazorRpc.Core;

namespace IxvoRa.Configurator.Server.Api.Admin.Usage;

/// <summary>
/// Init-only required properties: both durations must be set in the object initializer when an
/// instance is built, and cannot be changed afterwards.
/// </summary>
public class ForgeUsageResponse
{
    public required TimeSpan UsageToday { get; init; }
    public required TimeSpan DailyUsageLimit { get; init; }
}

/// <summary>
/// The date range is a plain pair of values; nothing here enforces that FromDate comes before
/// ToDate.
/// </summary>
public class GetModelViewLogsByAllModelsRequest
{
    public DateTimeOffset FromDate { get; set; }

    public DateTimeOffset ToDate { get; set; }
}
/// <summary>
/// The list starts empty, so a newly built response serializes its entries as an empty array rather
/// than null.
/// </summary>
public class GetModelViewLogsByAllModelsResponse
{
    public List<ModelEntry> ModelEntries { get; set; } = new();

    public class ModelEntry
    {
        public int ModelId { get; set; }

        public string ModelName { get; set; }

        public int UserCount { get; set; }

        public int ModelViewLogCount { get; set; }
    }
}

public class GetModelViewLogsByAllUsersRequest
{
    public DateTimeOffset FromDate { get; set; }

    public DateTimeOffset ToDate { get; set; }
}

public class GetModelViewLogsByAllUsersResponse
{
    public List<UserEntry> UserEntries { get; set; } = new();

    public class UserEntry
    {
        public string UserName { get; set; }

        public int UserId { get; set; }

        public int ModelCount { get; set; }

        public int ModelViewLogCount { get; set; }
    }
}

public class GetModelViewLogsByModelRequest
{
    public DateTimeOffset FromDate { get; set; }

    public DateTimeOffset ToDate { get; set; }

    /// <summary>
    /// Nullable, unlike the ids in the other requests, so this request can be sent without a model;
    /// the response mirrors it with a nullable ModelId.
    /// </summary>
    public int? ModelId { get; set; }
}

public class GetModelViewLogsByModelResponse
{
    public int? ModelId { get; set; }

    public string ModelName { get; set; }

    public List<UserEntry> UserEntries { get; set; } = new();

    public class UserEntry
    {
        public int UserId { get; set; }

        public string UserName { get; set; }

        public int ModelViewLogCount { get; set; }
    }
}

public class GetModelViewLogsByUserByModelRequest
{
    public DateTimeOffset FromDate { get; set; }

    public DateTimeOffset ToDate { get; set; }

    public int UserId { get; set; }

    public int ModelId { get; set; }
}

/// <summary>
/// Detail rows for one user and one model; unlike the summary responses, each row carries its own
/// time and version id.
/// </summary>
public class GetModelViewLogsByUserByModelResponse
{
    public string UserNameAssociatedWithEntries { get; set; }

    public string ModelName { get; set; }

    public List<ModelViewLogEntry> ModelViewLogEntries { get; set; } = new();

    public class ModelViewLogEntry
    {
        public DateTimeOffset Time { get; set; }

        public int VersionId { get; set; }

        public string? ConfigurationUrl { get; set; }
    }
}

public class GetModelViewLogsByUserRequest
{

    public DateTimeOffset FromDate { get; set; }

    public DateTimeOffset ToDate { get; set; }

    public int UserId { get; set; }
}

/// <summary>
/// Rows for one user; each row repeats UserId and pairs a model with a ConfigurationCount and an
/// optional text form of the model.
/// </summary>
public class GetModelViewLogsByUserResponse
{
    public string UserNameAssociatedWithEntries { get; set; }

    public List<ModelViewLogEntry> ModelViewLogEntries { get; set; } = new();

    public class ModelViewLogEntry
    {
        public int UserId { get; set; }

        public int ModelId { get; set; }

        public int ConfigurationCount { get; set; }

        public string? ModelAsText { get; set; }
    }
}

public class GetModelViewLogsRequest
{
    public DateTimeOffset FromDate { get; set; }

    public DateTimeOffset ToDate { get; set; }
}

public class GetModelViewLogsResponse
{
    public List<ModelViewLogEntry> ModelViewLogEntries { get; set; } = new();

    /// <summary>
    /// The ids are all nullable and have text fields beside them, so an entry can be serialized
    /// whether or not a user, model, version or configuration id is present.
    /// </summary>
    public class ModelViewLogEntry
    {
        public int Id { get; set; }

        public DateTimeOffset Time { get; set; }

        public int? UserId { get; set; }

        public int? ModelId { get; set; }

        public int? VersionId { get; set; }

        public int? ConfigurationId { get; set; }

        public string? UserAsText { get; set; }

        public string? ModelAsText { get; set; }

        public bool CacheHit { get; set; }

        public TimeSpan ForgeProcessingTime { get; set; }
    }
}

/// <summary>
/// Three sizes held as 64-bit counts; this class does not fix a unit for them.
/// </summary>
public class StorageUsageResponse
{
    public long Limit { get; set; }

    public long TotalSize { get; set; }

    public long CacheSize { get; set; }
}

/// <summary>
/// Server-side dispatcher, generic over the caller context type. The context is never inspected
/// here: the supplied factory builds it, and it is handed on to the target and the logger.
/// </summary>
public class AdminUsageApiInvoker<TContext> : IBlazorRpcInvoker<IAdminUsageApi<TContext>, TContext>
{
    private BlazorRpcPollingManager pollingManager = new();

    /// <summary>
    /// Writes the failure payload that follows a false status: first the full exception text, then
    /// a type name string. Only an exact type match on the two RPC exceptions keeps its own name. A
    /// subclass of either, or any other exception, is reported under the BlazorRpcRemoteException
    /// full name. The HTTP client in this document reads these two strings in the same order and
    /// rethrows by name.
    /// </summary>
    private static void WriteException(BinaryWriter w, Exception ex)
    {
        w.Write(ex.ToString());

        string? exType = null;
        if (ex.GetType() == typeof(RpcObjectNotFoundException))
            exType = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
        if (ex.GetType() == typeof(RpcUnauthorizedException))
            exType = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
        exType ??= typeof(BlazorRpcRemoteException).FullName;
        w.Write(exType);
    }

    /// <summary>
    /// Handles exactly one call per invocation, selected by the first Int32 of the stream. Context
    /// and request are read before the try block. If the context factory or JSON deserialization
    /// throws, the exception leaves Invoke with nothing written to w, and the logger is not called.
    /// </summary>
    public async Task Invoke(IAdminUsageApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
    {
        var __id = r.ReadInt32();
        IBlazorRpcLoggerCall? __loggerCall;
        switch (__id)
        {
            // Method ids are fixed per operation: 1 all view logs, 2 grouped by user, 3 one user,
            // 4 one user and model, 5 grouped by model, 6 one model, 7 storage usage, 8 Forge
            // usage. A client must send the same numbers.
            case 1:
                {
                    var context0 = contextFactory(r);
                    // The request arrives as one length-prefixed string holding JSON; a JSON
                    // literal null deserializes to a null request that is passed to the target
                    // unchanged.
                    var request0 = JsonSerializer.Deserialize<GetModelViewLogsRequest>(r.ReadString());
                    __loggerCall = logger?.BeginCall("GetModelViewLogs", context0, request0);
                    try
                    {
                        var __result = await target.GetModelViewLogs(context0, request0);
                        // The success hook runs before the status flag is written. If it throws,
                        // the catch still produces a complete false reply instead of a reply that
                        // starts with true.
                        __loggerCall?.OnSuccess(__result);
                        // Reply layout on success: true, then the result serialized as a JSON
                        // string.
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        // Reply layout on failure: false, then the two strings from
                        // WriteException. The logger hears of the exception only after the reply
                        // is written.
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            case 2:
                {
                    var context0 = contextFactory(r);
                    var request0 = JsonSerializer.Deserialize<GetModelViewLogsByAllUsersRequest>(r.ReadString());
                    __loggerCall = logger?.BeginCall("GetModelViewLogsByAllUsers", context0, request0);
                    try
                    {
                        var __result = await target.GetModelViewLogsByAllUsers(context0, request0);
                        __loggerCall?.OnSuccess(__result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            case 3:
                {
                    var context0 = contextFactory(r);
                    var request0 = JsonSerializer.Deserialize<GetModelViewLogsByUserRequest>(r.ReadString());
                    __loggerCall = logger?.BeginCall("GetModelViewLogsByUser", context0, request0);
                    try
                    {
                        var __result = await target.GetModelViewLogsByUser(context0, request0);
                        __loggerCall?.OnSuccess(__result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            case 4:
                {
                    var context0 = contextFactory(r);
                    var request0 = JsonSerializer.Deserialize<GetModelViewLogsByUserByModelRequest>(r.ReadString());
                    __loggerCall = logger?.BeginCall("GetModelViewLogsByUserByModel", context0, request0);
                    try
                    {
                        var __result = await target.GetModelViewLogsByUserByModel(context0, request0);
                        __loggerCall?.OnSuccess(__result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            case 5:
                {
                    var context0 = contextFactory(r);
                    var request0 = JsonSerializer.Deserialize<GetModelViewLogsByAllModelsRequest>(r.ReadString());
                    __loggerCall = logger?.BeginCall("GetModelViewLogsByAllModels", context0, request0);
                    try
                    {
                        var __result = await target.GetModelViewLogsByAllModels(context0, request0);
                        __loggerCall?.OnSuccess(__result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            case 6:
                {
                    var context0 = contextFactory(r);
                    var request0 = JsonSerializer.Deserialize<GetModelViewLogsByModelRequest>(r.ReadString());
                    __loggerCall = logger?.BeginCall("GetModelViewLogsByModel", context0, request0);
                    try
                    {
                        var __result = await target.GetModelViewLogsByModel(context0, request0);
                        __loggerCall?.OnSuccess(__result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            case 7:
                {
                    var context0 = contextFactory(r);
                    // Methods 7 and 8 take no request body, so nothing beyond the context is read
                    // from the stream.
                    __loggerCall = logger?.BeginCall("GetStorageUsage", context0);
                    try
                    {
                        var __result = await target.GetStorageUsage(context0);
                        __loggerCall?.OnSuccess(__result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            case 8:
                {
                    var context0 = contextFactory(r);
                    __loggerCall = logger?.BeginCall("GetForgeUsage", context0);
                    try
                    {
                        var __result = await target.GetForgeUsage(context0);
                        __loggerCall?.OnSuccess(__result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(__result));
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        __loggerCall?.OnException(ex);
                    }
                }
                break;
            // Any id outside 1 to 8 means the stream does not follow this layout. No reply is
            // written, and the exception propagates to whatever drives the invoker.
            default:
                throw new Exception("Invalid RPC data.");
        }
    }
}
