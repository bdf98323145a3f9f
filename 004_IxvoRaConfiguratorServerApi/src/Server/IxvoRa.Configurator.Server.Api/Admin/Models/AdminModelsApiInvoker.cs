// -------------------------------------------------------------------------------------------------
// This code was generated.
// Do not modify this file directly, as your changes will be overwritten.
//
// Namespace:   IxvoRa.Configurator.Server.Api.Admin.Models
// Assembly:    IxvoRa.Configurator.Server.Api
// File:        Admin/Models/AdminModelsApiInvoker.cs
// Schema:      AdminModelsApi
// -------------------------------------------------------------------------------------------------
using BlazorRpc.Core;
using MELDERIA.Configurator.DataFormats.Config.Models;
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.Models;

/// <summary>
/// Serves the admin model RPC on the server side: for each request, Invoke reads a member number
/// from the binary request, decodes the arguments, awaits the matching method on the given
/// IAdminModelsApi target and writes a binary reply. The client must read the reply in the same
/// order. Every reply starts with a success flag. After true comes the encoded result, if the
/// method has one. After false comes the exception text and then a remote type name.
/// </summary>
public class AdminModelsApiInvoker<TContext> : BlazorRpc.Core.IBlazorRpcInvoker<IAdminModelsApi<TContext>, TContext>
{

    private BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();


    /// <summary>
    /// Writes the error part of a reply, as two length-prefixed strings: the full exception text
    /// first, then the type name the client should use for it. Each failing case calls this right
    /// after its false flag, so the client reads flag, text, type name in that order.
    /// </summary>
    private static void WriteException(BinaryWriter w, Exception ex)
    {
        // ToString gives the message, the stack trace and any inner exceptions, so the full
        // server-side detail goes to the caller.
        w.Write(ex.ToString());


        // Starts unset so the check below can tell whether one of the two known types matched. The
        // null! only quiets the nullable warning.
        string exceptionRemoteTypeName = null!;


        // Compares the exact runtime type, not assignability. A class derived from
        // RpcObjectNotFoundException fails this test and falls through to the generic name below.
        if (ex.GetType() == typeof(IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException))
        {
            exceptionRemoteTypeName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
        }


        // Also an exact type match. The two checks cannot both succeed, so the later one never
        // overwrites an earlier match.
        if (ex.GetType() == typeof(IxvoRa.Configurator.Server.Api.RpcUnauthorizedException))
        {
            exceptionRemoteTypeName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
        }




        // Any other exception, including subclasses of the two types above, is reported under the
        // BlazorRpcRemoteException full name. For example, an InvalidOperationException from the
        // target sends its ToString text followed by that generic name.
        if (exceptionRemoteTypeName == null)
        {
            exceptionRemoteTypeName = typeof(BlazorRpc.Core.BlazorRpcRemoteException).FullName!;
        }

        // Sent after the text, so a client reads the message first and the name second.
        w.Write(exceptionRemoteTypeName);
    }


    /// <summary>
    /// Runs one call per invocation. It reads a 32-bit member number, then the context through
    /// contextFactory, then the member's arguments in declared order, all from the same reader.
    /// This is the wire order the caller must have written, since each read moves the stream on.
    /// Arguments are read before the try block. A malformed argument, such as bad JSON, therefore
    /// throws out of Invoke and does not become a false-flag reply. A logger is optional. When one
    /// is given, each call is wrapped in BeginCall and then OnSuccess or OnException.
    /// </summary>
    public async Task Invoke(IAdminModelsApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger logger)
    {
        // Selects the target member. Numbers 1 to 29 are handled and any other value reaches the
        // default branch.
        var rpcMemberTypeId = r.ReadInt32();
        switch (rpcMemberTypeId)
        {

            // GetVersion-style calls with no arguments send only the context after the member
            // number. The result comes back as a JSON string.
            case 1:
                {
                    // The context factory reads from the same reader, so it must consume exactly
                    // the context bytes. Reading too much or too little shifts every argument read
                    // after it.
                    var context = contextFactory(r);
                    // Stays null when no logger was supplied. Each logging step below is skipped
                    // in that case.
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        // The logged name is the target method name, and the argument array
                        // mirrors the parameters in order. For example, a call with context c is
                        // logged as CreateVersionBegin with [c].
                        loggerCall = logger.BeginCall("CreateVersionBegin", new object[] { context });
                    }
                    // Only the target call, the logging hooks and the reply writes are guarded.
                    // Any exception here, including one from OnSuccess or from serializing the
                    // result, ends in the catch block below.
                    try
                    {
                        // The await keeps the reply from being written until the target's task
                        // completes or faults. A faulted task throws here and goes to the catch.
                        var resp = await target.CreateVersionBegin(context);
                        if (loggerCall != null)
                        {
                            // Logs the raw result object before it is serialized.
                            loggerCall.OnSuccess(resp);
                        }
                        // Success flag. The client reads this boolean first to decide whether a
                        // result or an error follows.
                        w.Write(true);

                        // Serializes with default System.Text.Json options and writes the JSON as
                        // a length-prefixed string. A null result becomes the JSON text null.
                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        // Failure flag. It tells the client to read the two strings written by
                        // WriteException instead of a result.
                        w.Write(false);
                        // Must follow the false flag directly, because the client expects the
                        // exception text and the type name next.
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            // Logged after the error reply is written. The exception is not
                            // rethrown, so the caller sees only the reply.
                            loggerCall.OnException(ex);
                        }
                    }
                    // Each case breaks after writing its reply, so one request produces exactly
                    // one reply.
                    break;
                }
            // CreateModel takes the context and then one ModelDialogData, sent as a
            // length-prefixed JSON string.
            case 2:
                {
                    var context = contextFactory(r);
                    // ReadString reads the length prefix and the text. Deserialize then builds the
                    // object. JSON null yields a null data that is passed to the target unchanged.
                    var data = System.Text.Json.JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Admin.Models.ModelDialogData>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("CreateModel", new object[] { context, data });
                    }
                    try
                    {
                        // The target gets the data exactly as deserialized. No validation happens
                        // at this layer.
                        var resp = await target.CreateModel(context, data);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // DeleteModels sends the context, then the model ids as a JSON int array. The method
            // returns no value, so a successful reply is only the true flag.
            case 3:
                {
                    var context = contextFactory(r);
                    // Deserialized as a nullable array. The text [3,7] yields a two-element array,
                    // [] an empty one, and null a null reference.
                    var modelIds = System.Text.Json.JsonSerializer.Deserialize<System.Int32[]?>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        // The ! only silences the compiler. A null array is still logged and
                        // passed as null.
                        loggerCall = logger.BeginCall("DeleteModels", new object[] { context, modelIds! });
                    }
                    try
                    {
                        // Awaited only for completion. There is no result to encode.
                        await target.DeleteModels(context, modelIds!);
                        if (loggerCall != null)
                        {
                            // Void methods report success with a null result.
                            loggerCall.OnSuccess(null);
                        }
                        // No payload follows the flag. The client must not try to read a result
                        // for this member.
                        w.Write(true);
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // EditModel_Begin sends the context, then the model id as a raw little-endian Int32,
            // not JSON.
            case 4:
                {
                    var context = contextFactory(r);
                    // Four bytes read directly. Any int value, including zero or a negative one,
                    // is passed through unchecked.
                    var modelId = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("EditModel_Begin", new object[] { context, modelId });
                    }
                    try
                    {
                        var resp = await target.EditModel_Begin(context, modelId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // EditModel_Save sends the context, a raw Int32 model id, then a JSON ModelDialogData,
            // in that order.
            case 5:
                {
                    var context = contextFactory(r);
                    var modelId = r.ReadInt32();
                    // Read after the id. Reversing the two on the sending side would make
                    // ReadInt32 consume part of the string length.
                    var modelData = System.Text.Json.JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Admin.Models.ModelDialogData>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("EditModel_Save", new object[] { context, modelId, modelData });
                    }
                    try
                    {
                        var resp = await target.EditModel_Save(context, modelId, modelData);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // CreateModelVersion sends the context and a JSON CreateVersionRequest. Its result
            // comes back as JSON.
            case 6:
                {
                    var context = contextFactory(r);
                    // The request object is deserialized here. A JSON null arrives at the target
                    // as null.
                    var request = System.Text.Json.JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Admin.Models.CreateVersionRequest>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("CreateModelVersion", new object[] { context, request });
                    }
                    try
                    {
                        var resp = await target.CreateModelVersion(context, request);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetVersion sends the context and a raw Int32 id, and gets a JSON result.
            case 7:
                {
                    var context = contextFactory(r);
                    var id = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetVersion", new object[] { context, id });
                    }
                    try
                    {
                        var resp = await target.GetVersion(context, id);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // UpdateVersion sends the context, a raw Int32 id and a JSON UpdateVersionRequest. It
            // returns nothing, so success is only the true flag.
            case 8:
                {
                    var context = contextFactory(r);
                    var id = r.ReadInt32();
                    // UpdateVersionRequest marks all four properties as required. System.Text.Json
                    // enforces required members when deserializing, so a JSON object missing one
                    // throws here, outside the try.
                    var request = System.Text.Json.JsonSerializer.Deserialize<IxvoRa.Configurator.Server.Api.Admin.Models.UpdateVersionRequest>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("UpdateVersion", new object[] { context, id, request });
                    }
                    try
                    {
                        // No result is produced, so nothing follows the success flag.
                        await target.UpdateVersion(context, id, request);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(null);
                        }
                        w.Write(true);
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetModels sends only the context and gets a JSON-encoded result.
            case 9:
                {
                    var context = contextFactory(r);
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetModels", new object[] { context });
                    }
                    try
                    {
                        var resp = await target.GetModels(context);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetModelVersions sends the context and a raw Int32 model id, and gets a JSON result.
            case 10:
                {
                    var context = contextFactory(r);
                    var modelId = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetModelVersions", new object[] { context, modelId });
                    }
                    try
                    {
                        var resp = await target.GetModelVersions(context, modelId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetModelVersion sends the context and a raw Int32 version id, and gets a JSON
            // result.
            case 11:
                {
                    var context = contextFactory(r);
                    var versionId = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetModelVersion", new object[] { context, versionId });
                    }
                    try
                    {
                        var resp = await target.GetModelVersion(context, versionId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // Versions_SetOperating sends the context, then two raw Int32 values and one raw
            // boolean. That is nine bytes after the context: model id, version id, then the flag.
            case 12:
                {
                    var context = contextFactory(r);
                    var modelId = r.ReadInt32();
                    var versionId = r.ReadInt32();
                    // BinaryWriter stores a boolean as one byte. ReadBoolean treats any nonzero
                    // byte as true.
                    var operating = r.ReadBoolean();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("Versions_SetOperating", new object[] { context, modelId, versionId, operating });
                    }
                    try
                    {
                        await target.Versions_SetOperating(context, modelId, versionId, operating);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(null);
                        }
                        w.Write(true);
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // Versions_Delete sends the context, a raw Int32 model id and a JSON int array of
            // version ids. A successful reply is only the true flag.
            case 13:
                {
                    var context = contextFactory(r);
                    var modelId = r.ReadInt32();
                    // Same nullable-array decoding as DeleteModels. null, [] and [1,2] give a
                    // null, an empty and a two-element array respectively.
                    var versionIds = System.Text.Json.JsonSerializer.Deserialize<System.Int32[]?>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("Versions_Delete", new object[] { context, modelId, versionIds! });
                    }
                    try
                    {
                        await target.Versions_Delete(context, modelId, versionIds!);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(null);
                        }
                        w.Write(true);
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetAllModelVersionErrors sends only the context and gets a JSON result.
            case 14:
                {
                    var context = contextFactory(r);
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetAllModelVersionErrors", new object[] { context });
                    }
                    try
                    {
                        var resp = await target.GetAllModelVersionErrors(context);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetAllModelVersionErrorsCount sends only the context. Unlike the other result cases,
            // its result is written with a BinaryWriter overload, not as JSON.
            case 15:
                {
                    var context = contextFactory(r);
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetAllModelVersionErrorsCount", new object[] { context });
                    }
                    try
                    {
                        var resp = await target.GetAllModelVersionErrorsCount(context);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);
                        // Written directly with the overload that matches the result's type, with
                        // no JSON or null flag. The client must read it with the matching
                        // BinaryReader method.
                        w.Write(resp);
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetModelErrors sends the context, a raw Int32 model id and an optional upper version
            // id encoded as JSON.
            case 16:
                {
                    var context = contextFactory(r);
                    var modelId = r.ReadInt32();
                    // The optional id travels as JSON text, so the string 12 gives 12 and the
                    // string null gives no value. This differs from the string-token cases, which
                    // use a presence flag.
                    var upToVersionId = System.Text.Json.JsonSerializer.Deserialize<System.Int32?>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        // Boxing a nullable int with no value stores null in the log array. The !
                        // does not change that.
                        loggerCall = logger.BeginCall("GetModelErrors", new object[] { context, modelId, upToVersionId! });
                    }
                    try
                    {
                        var resp = await target.GetModelErrors(context, modelId, upToVersionId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetModelError sends the context and a raw Int32 id, and gets a JSON result.
            case 17:
                {
                    var context = contextFactory(r);
                    var id = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetModelError", new object[] { context, id });
                    }
                    try
                    {
                        var resp = await target.GetModelError(context, id);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetWorkItems has the same request layout as GetModelErrors: context, raw Int32 model
            // id, then a JSON nullable version id.
            case 18:
                {
                    var context = contextFactory(r);
                    var modelId = r.ReadInt32();
                    // As in GetModelErrors, the JSON text null means no upper version was given.
                    var upToVersionId = System.Text.Json.JsonSerializer.Deserialize<System.Int32?>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetWorkItems", new object[] { context, modelId, upToVersionId! });
                    }
                    try
                    {
                        var resp = await target.GetWorkItems(context, modelId, upToVersionId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetConfirmDeleteInfoForModels sends the context and a JSON int array of model ids,
            // and gets a JSON result.
            case 19:
                {
                    var context = contextFactory(r);
                    var modelIds = System.Text.Json.JsonSerializer.Deserialize<System.Int32[]?>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetConfirmDeleteInfoForModels", new object[] { context, modelIds! });
                    }
                    try
                    {
                        var resp = await target.GetConfirmDeleteInfoForModels(context, modelIds!);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetConfirmDeleteInfoForModelVersions sends the context and a JSON int array of
            // version ids, and gets a JSON result.
            case 20:
                {
                    var context = contextFactory(r);
                    var modelVersionIds = System.Text.Json.JsonSerializer.Deserialize<System.Int32[]?>(r.ReadString());
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetConfirmDeleteInfoForModelVersions", new object[] { context, modelVersionIds! });
                    }
                    try
                    {
                        var resp = await target.GetConfirmDeleteInfoForModelVersions(context, modelVersionIds!);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetAvailableModelFilterTags sends only the context and gets a JSON result.
            case 21:
                {
                    var context = contextFactory(r);
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetAvailableModelFilterTags", new object[] { context });
                    }
                    try
                    {
                        var resp = await target.GetAvailableModelFilterTags(context);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // HandleLogicEngineUpload sends the context, then an optional string token preceded by
            // a presence flag. Its result comes back as JSON.
            case 22:
                {
                    var context = contextFactory(r);
                    // A false flag means no string follows and the token is null. A true flag is
                    // followed by a length-prefixed string. An empty string therefore arrives as
                    // an empty string, not as null.
                    var token = r.ReadBoolean() ? r.ReadString() : null;
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        // A missing token is logged as a null entry. The ! only quiets the
                        // compiler.
                        loggerCall = logger.BeginCall("HandleLogicEngineUpload", new object[] { context, token! });
                    }
                    try
                    {
                        var resp = await target.HandleLogicEngineUpload(context, token);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // HandleAssemblyUpload uses the same flag-then-string token layout as
            // HandleLogicEngineUpload, and also returns JSON.
            case 23:
                {
                    var context = contextFactory(r);
                    // As above, only a true flag causes a string read. The flag and the string
                    // must both be present or both absent on the wire.
                    var token = r.ReadBoolean() ? r.ReadString() : null;
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("HandleAssemblyUpload", new object[] { context, token! });
                    }
                    try
                    {
                        var resp = await target.HandleAssemblyUpload(context, token);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetModelVersionConfigurations sends the context and a raw Int32 version id, and gets
            // a JSON result.
            case 24:
                {
                    var context = contextFactory(r);
                    var versionId = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetModelVersionConfigurations", new object[] { context, versionId });
                    }
                    try
                    {
                        var resp = await target.GetModelVersionConfigurations(context, versionId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);

                        w.Write(System.Text.Json.JsonSerializer.Serialize(resp));

                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetConfigurationErrorMessage sends the context and a raw Int32 config id. Its
            // possibly null result is sent with a second presence flag, not as JSON.
            case 25:
                {
                    var context = contextFactory(r);
                    var configId = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetConfigurationErrorMessage", new object[] { context, configId });
                    }
                    try
                    {
                        var resp = await target.GetConfigurationErrorMessage(context, configId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);
                        // Success replies here carry two flags. The first says the call worked,
                        // the second says a value exists. A null result produces the two bytes
                        // true, false. A result of abc produces true, true, then the string.
                        if (resp != null)
                        {
                            w.Write(true);

                            // Written with the BinaryWriter overload matching the result's type,
                            // right after the inner true flag.
                            w.Write(resp);
                        }
                        else
                        {
                            // Inner false flag. The client must stop reading after it, because no
                            // value follows.
                            w.Write(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // DownloadAssemblyZip sends the context and a raw Int32 id. The reply uses the same
            // double-flag layout as GetConfigurationErrorMessage, with the value written by its
            // matching BinaryWriter overload.
            case 26:
                {
                    var context = contextFactory(r);
                    var id = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("DownloadAssemblyZip", new object[] { context, id });
                    }
                    try
                    {
                        var resp = await target.DownloadAssemblyZip(context, id);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);
                        if (resp != null)
                        {
                            w.Write(true);

                            w.Write(resp);
                        }
                        else
                        {
                            w.Write(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // DownloadCustomLogicEngineZip has the same request layout and double-flag reply as
            // DownloadAssemblyZip.
            case 27:
                {
                    var context = contextFactory(r);
                    var id = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("DownloadCustomLogicEngineZip", new object[] { context, id });
                    }
                    try
                    {
                        var resp = await target.DownloadCustomLogicEngineZip(context, id);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);
                        if (resp != null)
                        {
                            w.Write(true);

                            w.Write(resp);
                        }
                        else
                        {
                            w.Write(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // GetWorkItemReport sends the context and a raw Int32 work item id. The reply uses the
            // double-flag layout: the call flag, a presence flag, then the value only when it is
            // present.
            case 28:
                {
                    var context = contextFactory(r);
                    var workItemId = r.ReadInt32();
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("GetWorkItemReport", new object[] { context, workItemId });
                    }
                    try
                    {
                        var resp = await target.GetWorkItemReport(context, workItemId);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);
                        if (resp != null)
                        {
                            w.Write(true);

                            w.Write(resp);
                        }
                        else
                        {
                            w.Write(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // UploadToImage combines the optional token request of the upload cases with the
            // double-flag reply of the download cases.
            case 29:
                {
                    var context = contextFactory(r);
                    // Same presence-flag decoding as the other token cases. A false flag yields
                    // null and reads no string.
                    var token = r.ReadBoolean() ? r.ReadString() : null;
                    IBlazorRpcLoggerCall? loggerCall = null;
                    if (logger != null)
                    {
                        loggerCall = logger.BeginCall("UploadToImage", new object[] { context, token! });
                    }
                    try
                    {
                        var resp = await target.UploadToImage(context, token);
                        if (loggerCall != null)
                        {
                            loggerCall.OnSuccess(resp);
                        }
                        w.Write(true);
                        if (resp != null)
                        {
                            w.Write(true);

                            w.Write(resp);
                        }
                        else
                        {
                            w.Write(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if (loggerCall != null)
                        {
                            loggerCall.OnException(ex);
                        }
                    }
                    break;
                }
            // Unknown member numbers, including zero and numbers above 29, throw out of Invoke. No
            // reply is written, because the bytes after the number cannot be interpreted.
            default: throw new Exception("Invalid RPC data.");
        }
    }
}
