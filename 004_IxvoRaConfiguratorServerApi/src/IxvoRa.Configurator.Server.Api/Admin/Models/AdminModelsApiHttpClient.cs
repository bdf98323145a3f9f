/*
 * Implements IAdminModelsApi by turning each call into one binary HTTP POST through
 * BlazorRpcHttpRequest. Every method writes, in order, a procedure number, the optional header
 * bytes from headerWriter, and then its arguments. Plain ints and bools are written raw, nullable
 * ints, objects and arrays go as JSON strings, and nullable strings go behind a presence flag. The
 * reply starts with a success flag: on false, __ThrowRemoteException reads the error and throws.
 * Otherwise the result is read as a JSON string, a raw int or a flagged optional string, and each
 * call builds and disposes its own request.
 */
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1591
#pragma warning disable NU1403
using BlazorRpc.Core;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    /// <summary>
    /// Keeps no per-call state in fields: every method creates, posts and disposes its own
    /// BlazorRpcHttpRequest, so no two calls share a request writer or reply reader.
    /// </summary>
    public class AdminModelsApiHttpClient : IAdminModelsApi
    {
        /// <summary>
        /// Handed to every request; nothing in this class disposes it, so its lifetime stays with
        /// whoever passed it in.
        /// </summary>
        private readonly HttpClient httpClient;
        /// <summary>
        /// One endpoint for all procedures; the methods differ only in the procedure number and the
        /// arguments they write into the body.
        /// </summary>
        private readonly string requestUri;
        /// <summary>
        /// Optional hook that appends bytes right after the procedure number in every request; when
        /// it is null nothing is written there, so the reading side has to expect the same header
        /// layout or none.
        /// </summary>
        private readonly Action<BinaryWriter>? headerWriter;

        /// <summary>
        /// A null requestUri, the default, is stored as an empty string; httpClient and
        /// headerWriter are kept as given, without null checks.
        /// </summary>
        public AdminModelsApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string requestUri=null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            this.requestUri = requestUri ?? string.Empty;
        }

        /// <summary>
        /// Runs after a false success flag and reads the error payload as two length-prefixed
        /// strings, message first, then exception type name. Every path ends in a throw, so callers
        /// never continue past it.
        /// </summary>
        private static void __ThrowRemoteException(BinaryReader r)
        {
            var message = r.ReadString();
            // The message only reaches the console; none of the thrown exceptions is built with
            // it, so callers see just the exception type.
            if (!string.IsNullOrEmpty(message))
                Console.WriteLine("Remote Exception: " + message);
            // Matching is by exact full type name, so any other name, including a differently
            // namespaced one, falls through to BlazorRpcRemoteException.
            var remoteExceptionTypeName = r.ReadString();
            if(remoteExceptionTypeName == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
                throw new RpcObjectNotFoundException();
            if(remoteExceptionTypeName == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
                throw new RpcUnauthorizedException();
            throw new BlazorRpcRemoteException();
        }

        /// <summary>
        /// Simplest call shape: procedure number and headers, no arguments, JSON result.
        /// </summary>
        public async Task<CreateVersionBeginResponse> CreateVersionBegin()
        {
            // With using var, the request is disposed when the method returns, which is after the
            // reply has been read.
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            // The procedure number is an int literal, so BinaryWriter writes it as four
            // little-endian bytes, e.g. 0x01 as 01 00 00 00. Headers and arguments follow, and the
            // reading side has to consume them in exactly this order.
            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x01);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            // The reply reader is also scoped to the method, so the result must be fully read
            // before returning.
            using var rr = await __req.Post();
            // The first reply value is a success flag. On false the error payload stands where the
            // result would be, and the throw keeps the deserialize below from misreading it.
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // The result arrives as one length-prefixed JSON string; the JSON text null yields a
            // null response object.
            return JsonSerializer.Deserialize<CreateVersionBeginResponse>(rr.ReadString());
        }

        /// <summary>
        /// Sends the whole dialog as a single JSON argument after the headers.
        /// </summary>
        public async Task<CreateModelResponse> CreateModel(ModelDialogData dialogData)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x02);

            // Headers            
            this.headerWriter?.Invoke(wr);
            // BinaryWriter prefixes the JSON text with its length, so the reader can take it back
            // in one string read.
            wr.Write(JsonSerializer.Serialize(dialogData));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<CreateModelResponse>(rr.ReadString());
        }

        /// <summary>
        /// Has no result; the success flag is still read so that a remote failure throws here.
        /// </summary>
        public async Task DeleteModels(int[] modelIds)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x03);

            // Headers            
            this.headerWriter?.Invoke(wr);
            // A null array serializes to the JSON text null instead of throwing, so the request is
            // still sent.
            wr.Write(JsonSerializer.Serialize(modelIds));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
        }

        public async Task<ModelDialogData> EditModel_Begin(int modelId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x04);

            // Headers            
            this.headerWriter?.Invoke(wr);
            // A plain int goes raw, not as JSON: modelId 42 is written as 2A 00 00 00.
            wr.Write(modelId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<ModelDialogData>(rr.ReadString());
        }

        public async Task<EditModelSaveResponse> EditModel_Save(int modelId, ModelDialogData dialogData)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x05);

            // Headers            
            this.headerWriter?.Invoke(wr);
            // Arguments follow the parameter order: raw modelId first, then the dialog as JSON;
            // swapping the two writes would misalign the reader.
            wr.Write(modelId);
            wr.Write(JsonSerializer.Serialize(dialogData));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<EditModelSaveResponse>(rr.ReadString());
        }

        public async Task<CreateVersionResponse> CreateModelVersion(CreateVersionRequest request)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x06);

            // Headers            
            this.headerWriter?.Invoke(wr);
            // The request object travels as JSON, so its wire shape is whatever JsonSerializer
            // produces for that type.
            wr.Write(JsonSerializer.Serialize(request));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<CreateVersionResponse>(rr.ReadString());
        }

        public async Task<GetVersionResponse> GetVersion(int versionId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x07);

            // Headers            
            this.headerWriter?.Invoke(wr);
            // Raw four-byte id, read back with no JSON step.
            wr.Write(versionId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetVersionResponse>(rr.ReadString());
        }

        public async Task UpdateVersion(int versionId, UpdateVersionRequest request)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x08);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(versionId);
            // As in EditModel_Save, the raw id comes before the JSON body.
            wr.Write(JsonSerializer.Serialize(request));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
        }

        public async Task<GetModelsResponse> GetModels()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x09);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelsResponse>(rr.ReadString());
        }

        public async Task<GetModelVersionsResponse> GetModelVersions(int modelId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            // Procedure 0x0A is ten, written as 0A 00 00 00.
            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x0A);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(modelId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelVersionsResponse>(rr.ReadString());
        }

        public async Task<GetModelVersionResponse> GetModelVersion(int modelVersionId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x0B);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(modelVersionId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelVersionResponse>(rr.ReadString());
        }

        public async Task Versions_SetOperating(int modelId, int versionId, bool operating)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x0C);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(modelId);
            wr.Write(versionId);
            // BinaryWriter writes a bool as one byte, 1 for true and 0 for false, after the two
            // raw ints.
            wr.Write(operating);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
        }

        public async Task Versions_Delete(int modelId, int[] versionsToDelete)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x0D);

            // Headers            
            this.headerWriter?.Invoke(wr);
            // A raw int followed by a JSON array, e.g. modelId 3 and versions [5,6] give 03 00 00
            // 00, then the length-prefixed text [5,6].
            wr.Write(modelId);
            wr.Write(JsonSerializer.Serialize(versionsToDelete));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
        }

        public async Task<GetModelVersionErrorsResponse> GetAllModelVersionErrors()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x0E);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelVersionErrorsResponse>(rr.ReadString());
        }

        /// <summary>
        /// Reads its result without JSON, unlike most calls here.
        /// </summary>
        public async Task<int> GetAllModelVersionErrorsCount()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x0F);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // The count follows the success flag as a raw four-byte int.
            return rr.ReadInt32();
        }

        public async Task<GetModelVersionErrorsResponse> GetModelErrors(int versionId, int? configurationId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x10);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(versionId);
            // BinaryWriter has no overload for int?, so the value goes as JSON: 7 becomes the text
            // 7 and null becomes the text null.
            wr.Write(JsonSerializer.Serialize(configurationId));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelVersionErrorsResponse>(rr.ReadString());
        }

        public async Task<GetModelVersionErrorResponse> GetModelError(int errorId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x11);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(errorId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelVersionErrorResponse>(rr.ReadString());
        }

        /// <summary>
        /// Same argument layout as GetModelErrors: raw versionId, then configurationId as JSON.
        /// </summary>
        public async Task<GetModelVersionWorkItemsResponse> GetWorkItems(int versionId, int? configurationId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x12);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(versionId);
            wr.Write(JsonSerializer.Serialize(configurationId));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelVersionWorkItemsResponse>(rr.ReadString());
        }

        public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModels(int[] ids)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x13);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(JsonSerializer.Serialize(ids));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(rr.ReadString());
        }

        /// <summary>
        /// Same wire shape as GetConfirmDeleteInfoForModels; only the procedure number 0x14 tells
        /// them apart.
        /// </summary>
        public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelVersions(int[] ids)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x14);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(JsonSerializer.Serialize(ids));
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(rr.ReadString());
        }

        public async Task<string[]> GetAvailableModelFilterTags()
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x15);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // A JSON null reply yields a null array, not an empty one.
            return JsonSerializer.Deserialize<string[]>(rr.ReadString());
        }

        public async Task<LogicEngineUploadResponse> HandleLogicEngineUpload(string uploadId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x16);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            // BinaryWriter.Write(string) throws on null, so a presence flag goes first: true
            // followed by the id, or just false when uploadId is null.
            if(uploadId != null)
            {
                wr.Write(true);
                wr.Write(uploadId);
            }
            else
                wr.Write(false);

            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<LogicEngineUploadResponse>(rr.ReadString());
        }

        public async Task<AssemblyUploadResponse> HandleAssemblyUpload(string uploadId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x17);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            // Same presence-flag encoding as HandleLogicEngineUpload.
            if(uploadId != null)
            {
                wr.Write(true);
                wr.Write(uploadId);
            }
            else
                wr.Write(false);

            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<AssemblyUploadResponse>(rr.ReadString());
        }

        public async Task<GetModelVersionConfigurationsResponse> GetModelVersionConfigurations(int versionId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x18);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(versionId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            return JsonSerializer.Deserialize<GetModelVersionConfigurationsResponse>(rr.ReadString());
        }

        public async Task<string?> GetConfigurationErrorMessage(int configurationId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x19);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(configurationId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // Optional string reply: after the success flag, a second flag tells whether a string
            // follows; on false null is returned without reading further.
            return rr.ReadBoolean()? rr.ReadString() : null;
        }

        /// <summary>
        /// Returns a string, not bytes; it is read like every optional string reply here.
        /// </summary>
        public async Task<string?> DownloadAssemblyZip(int versionId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x1A);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(versionId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // Same flag-then-string reading as GetConfigurationErrorMessage.
            return rr.ReadBoolean()? rr.ReadString() : null;
        }

        public async Task<string?> DownloadCustomLogicEngineZip(int versionId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x1B);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(versionId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // Same optional-string reading; false gives null.
            return rr.ReadBoolean()? rr.ReadString() : null;
        }

        public async Task<string?> GetWorkItemReport(int workItemId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x1C);

            // Headers            
            this.headerWriter?.Invoke(wr);
            wr.Write(workItemId);
            
            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // Same optional-string reading; false gives null.
            return rr.ReadBoolean()? rr.ReadString() : null;
        }

        /// <summary>
        /// Uses the nullable-string encoding for its argument and the optional-string encoding for
        /// its reply, so null can appear in either direction.
        /// </summary>
        public async Task<string?> UploadToImage(string uploadId)
        {
            using var __req = new BlazorRpcHttpRequest(this.httpClient, this.requestUri);

            var wr = __req.RequestWriter;

            // Procedure number
            wr.Write(0x1D);

            // Headers            
            this.headerWriter?.Invoke(wr);
            
            if(uploadId != null)
            {
                wr.Write(true);
                wr.Write(uploadId);
            }
            else
                wr.Write(false);

            using var rr = await __req.Post();
            if (!rr.ReadBoolean())
                __ThrowRemoteException(rr);
           
            // A true flag is followed by the string; false yields null.
            return rr.ReadBoolean()? rr.ReadString() : null;
        }
    }
}
