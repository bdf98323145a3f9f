/*
 * Defines the bill-of-materials data shapes exchanged over the admin RPC channel, plus the
 * server-side invoker that dispatches incoming calls to an IAdminBomsApi<TContext> target. Invoke
 * reads an Int32 method id, builds the context from the header that follows, and reads the
 * arguments in the order AdminBomsApiHttpClient wrote them. It then awaits the target and writes
 * either a true flag plus a JSON result, or a false flag plus exception text and type name.
 * Objects and id arrays go through System.Text.Json with default options, while single ids travel
 * as raw Int32 values.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using IxvoRa.Configurator.Server.Api;
using System.Runtime.CompilerServices;
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System.Security.Claims;

namespace IxvoRa.Configurator.Server.Api.Admin.Boms
{
#region RPC Helper Classes
    /// <summary>
    /// Reply of GetBoms. Every member is required, so System.Text.Json rejects a payload that lacks
    /// any of them instead of filling in a default.
    /// </summary>
    public class GetBomsResponse
    {
        public required List<Bom> Boms {get; init;}      


        public class Bom 
        {
            public required int BomId {get; init;}
            public required bool IsDefault {get; init;}
            public required string Name {get; init;}
            public required string DisplayName {get; init;}
            public required bool UseForTemplates {get; init;}
        }
    }

    /// <summary>
    /// Reply of GetBom. IsDefault sits beside the settings rather than inside BomSettings, so it is
    /// not part of what CreateBom or UpdateBom send.
    /// </summary>
    public class GetBomResponse 
    {
        public required bool IsDefault {get; init;}
        public required BomSettings Settings {get; init;}
    }

    /// <summary>
    /// Used as the payload of CreateBom and UpdateBom and inside GetBomResponse, so a member added
    /// here changes all three calls.
    /// </summary>
    public class BomSettings 
    {
        public required string Name {get; init;}
        public required string DisplayName {get; init;}
        public required BomViews BomView {get; init;}
        public required List<Column> Columns {get; init;}


        /// <summary>
        /// No enum converter appears on the type or in the serializer calls, so values travel as
        /// numbers (PartsOnly 0, FirstLevelOnly 1, AllLevels 2). Inserting or reordering members
        /// changes what existing payloads mean.
        /// </summary>
        public enum BomViews
        {
            PartsOnly,
            FirstLevelOnly,
            AllLevels
        }

        public class Column
        {
            public required string Name {get; init;}
            public required string DisplayName {get; init;}
            public required SourceTypes SourceType {get; init; }
            /// <summary>
            /// PropertySet and MaxDecimalCount are required but nullable: the JSON must contain
            /// each member, but null is an accepted value.
            /// </summary>
            public required Guid? PropertySet {get; init;}
            public required string PropertyName {get; init;}
            public required int? MaxDecimalCount {get; init;}
            public required bool IncludeInViewer {get; init;}
            public required bool IncludeInDownload {get; init;}

            /// <summary>
            /// These are numbered from 0 in declaration order and sent as numbers, so Property is
            /// 11. Appending new members keeps the existing numbers valid.
            /// </summary>
            public enum SourceTypes
            {
                QuantityType,
                ItemNumber,
                ItemQuantity,
                BaseQuantity,
                BaseUnit,
                UnitQuantity,
                TotalQuantity,
                MassQuantity,
                MassUnit,
                Mass,
                FileName,
                Property
            }
        }
    }
#endregion

#region Invoker
    /// <summary>
    /// The target and the context factory are supplied on each Invoke call rather than stored, so
    /// one instance can dispatch to any target.
    /// </summary>
    public class AdminBomsApiInvoker<TContext> : IBlazorRpcInvoker<IAdminBomsApi<TContext>, TContext>
    {
        BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();

        /// <summary>
        /// Produces the failure body read by the client's __ThrowRemoteException. The full ToString
        /// text, stack trace included, is written first. Only an exact type match keeps a specific
        /// name; any other exception, including a subclass of the two known ones, goes under the
        /// BlazorRpcRemoteException full name.
        /// </summary>
        private static void WriteException(BinaryWriter w, Exception ex)
        {
            w.Write(ex.ToString());
            string exTypeName = null;

            if(ex.GetType() == typeof(RpcObjectNotFoundException))
                exTypeName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
            if(ex.GetType() == typeof(RpcUnauthorizedException))
                exTypeName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";

            if(exTypeName == null)
                exTypeName = typeof(BlazorRpcRemoteException).FullName;

            w.Write(exTypeName);
        }

        /// <summary>
        /// Reads one request and writes one reply. Context creation, argument reads and
        /// logger.BeginCall happen outside the try block, so their exceptions leave Invoke with no
        /// reply written. Only exceptions raised inside the try become a false flag plus error
        /// body.
        /// </summary>
        public async Task Invoke(IAdminBomsApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger logger = null)
        {
            var methodId = r.ReadInt32();
            switch(methodId)
            {
                case 1:
                {
                    // Every case calls this first, because the header sits between the method id
                    // and the arguments.
                    var context = contextFactory(r);
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.GetBoms), context);

                    try
                    {
                        var result = await target.GetBoms(context);
                        if(loggerCall != null) loggerCall.OnSuccess(result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(result));
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 2:
                {
                    var context = contextFactory(r);
                    // Read as a raw Int32 to match w.Write(bomId) in the client.
                    var bomId = r.ReadInt32();
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.GetBom), context, bomId);

                    try
                    {
                        var result = await target.GetBom(context, bomId);
                        if(loggerCall != null) loggerCall.OnSuccess(result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(result));
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 3:
                {
                    var context = contextFactory(r);
                    // Deserialization runs before the try. A payload that fails the
                    // required-member check therefore throws out of Invoke instead of producing a
                    // false reply.
                    var bom = JsonSerializer.Deserialize<BomSettings>(r.ReadString());
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.CreateBom), context, bom);

                    try
                    {
                        var result = await target.CreateBom(context, bom);
                        if(loggerCall != null) loggerCall.OnSuccess(result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(result));
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 4:
                {
                    var context = contextFactory(r);
                    // This order mirrors the client's UpdateBom, with the id first and then the
                    // JSON settings. Swapping them would make ReadInt32 read the string's length
                    // prefix and text as the id.
                    var bomId = r.ReadInt32();
                    var bom = JsonSerializer.Deserialize<BomSettings>(r.ReadString());
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.UpdateBom), context, bomId, bom);

                    try
                    {
                        var result = await target.UpdateBom(context, bomId, bom);
                        if(loggerCall != null) loggerCall.OnSuccess(result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(result));
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 5:
                {
                    var context = contextFactory(r);
                    // A JSON "null" yields a null array that is handed to the target as is, while
                    // "[]" gives a zero-length array.
                    var bomIds = JsonSerializer.Deserialize<int[]>(r.ReadString());
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.DeleteBoms), context, bomIds);

                    try
                    {
                        await target.DeleteBoms(context, bomIds);
                        // Void methods log null as their result, and only the true flag is
                        // written.
                        if(loggerCall != null) loggerCall.OnSuccess(null);
                        w.Write(true);
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 6:
                {
                    var context = contextFactory(r);
                    var bomId = r.ReadInt32();
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.MoveUp), context, bomId);

                    try
                    {
                        await target.MoveUp(context, bomId);
                        if(loggerCall != null) loggerCall.OnSuccess(null);
                        w.Write(true);
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 7:
                {
                    var context = contextFactory(r);
                    var bomId = r.ReadInt32();
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.MoveDown), context, bomId);

                    try
                    {
                        await target.MoveDown(context, bomId);
                        if(loggerCall != null) loggerCall.OnSuccess(null);
                        w.Write(true);
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 8:
                {
                    var context = contextFactory(r);
                    var bomIds = JsonSerializer.Deserialize<int[]>(r.ReadString());
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.GetConfirmDeleteInfo), context, bomIds);

                    try
                    {
                        var result = await target.GetConfirmDeleteInfo(context, bomIds);
                        if(loggerCall != null) loggerCall.OnSuccess(result);
                        w.Write(true);
                        w.Write(JsonSerializer.Serialize(result));
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }
                case 9:
                {
                    var context = contextFactory(r);
                    var bomId = r.ReadInt32();
                    var loggerCall = logger?.BeginCall(nameof(IAdminBomsApi<TContext>.SetUseForTemplates), context, bomId);

                    try
                    {
                        await target.SetUseForTemplates(context, bomId);
                        if(loggerCall != null) loggerCall.OnSuccess(null);
                        w.Write(true);
                    }
                    catch(Exception ex)
                    {
                        w.Write(false);
                        WriteException(w, ex);
                        if(loggerCall != null) loggerCall.OnException(ex);
                    }
                    break;
                }

                default:
                    // An unrecognized id throws before anything is written to w, so the caller
                    // gets an exception rather than an encoded failure reply.
                    throw new Exception("Invalid RPC data.");
            }
        }
    }
    #endregion
}
