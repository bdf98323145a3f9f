/*
 * Implements the configurator API as an HTTP client that sends each call as a binary request and
 * decodes a binary reply. Every method builds a request on the shared HttpClient and URI, writes a
 * distinct operation number, lets the optional header callback append its data, and then writes
 * the arguments in declaration order. Strings carry a presence flag, while nullable ints, lists
 * and request objects travel as JSON text. Quick calls read a success flag and then the result.
 * Long-running calls post a begin request that returns a handle, then poll with that handle on a
 * growing delay until a result or an error arrives; __ThrowRemoteException turns errors into
 * exceptions.
 */
#nullable enable

#pragma warning disable 1998

using IxvoRa.Configurator.Server.Api.Common;
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Configurator
{
    /// <summary>
    /// Each method has one of two shapes: a single request and reply, or a begin request followed
    /// by a poll loop. The operation numbers run from 1 to 30 in the order the methods appear, and
    /// no number repeats, so a new method needs an unused number.
    /// </summary>
    public class ConfiguratorApiHttpClient : IConfiguratorApi
    {
        /// <summary>
        /// Shared by every request this class builds; nothing here disposes it, so its lifetime
        /// stays with whoever passed it in.
        /// </summary>
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        /// <summary>
        /// Optional callback. It runs on every quick request right after the operation number, and
        /// on every begin request after the phase marker, so its data always sits ahead of the
        /// arguments. Poll requests never call it.
        /// </summary>
        private readonly Action<System.IO.BinaryWriter> headerWriter;
        public ConfiguratorApiHttpClient(HttpClient httpClient, Action<BinaryWriter> headerWriter, string requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            // A null URI is replaced by the empty string, so every request is built with a
            // non-null value.
            this.requestUri = requestUri ?? string.Empty;
        }

        /// <summary>
        /// Consumes the error data that follows a false success flag or a poll status of 2. That
        /// data is a stack trace string, printed to the console only when non-empty, followed by
        /// the fully qualified type name. Two known names map to their local exception types
        /// without the remote message; any other name gives a generic remote exception. Every path
        /// throws.
        /// </summary>
        static void __ThrowRemoteException(BinaryReader r)
        {
            var __stackTrace = r.ReadString();
            if (!string.IsNullOrEmpty(__stackTrace))
                Console.WriteLine("Remote Exception: " + __stackTrace);
            var type = r.ReadString();
            if (type == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
                throw new RpcObjectNotFoundException();
            if (type == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
                throw new RpcUnauthorizedException();
            throw new BlazorRpc.Core.BlazorRpcRemoteException();
        }

        /// <summary>
        /// Single round trip. The site name goes with a presence flag, and the reply is JSON text,
        /// so a JSON null comes back as a null int rather than a thrown error.
        /// </summary>
        public async Task<System.Int32?> TryGetSiteByName(System.String site)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                // The operation number is always the first value written, before header data or
                // arguments; changing it or the order of the following writes changes the payload
                // layout.
                w.Write(1);
                headerWriter?.Invoke(w);
                // BinaryWriter.Write(string) throws on null, so a false flag alone stands for
                // null, and true is followed by the text. Null and an empty string therefore stay
                // distinct.
                if (site == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(site);
                }
            }

            // Post sends the buffered request and returns a reader over the reply. A leading true
            // means the result follows; false means error data follows, which the next call turns
            // into an exception.
            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            // The result is read as a length-prefixed string and parsed as JSON into the return
            // type.
            return JsonSerializer.Deserialize<System.Int32?>(r.ReadString());
        }

        /// <summary>
        /// Same single round trip as TryGetSiteByName, with the int argument written as four raw
        /// bytes rather than JSON.
        /// </summary>
        public async Task<GetAvailableModelsResponse> GetAvailableModels(System.Int32 siteId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(2);
                headerWriter?.Invoke(w);
                w.Write(siteId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<GetAvailableModelsResponse>(r.ReadString());
        }

        /// <summary>
        /// Single round trip under operation number 3; the configuration id is written raw and the
        /// reply is parsed from JSON.
        /// </summary>
        public async Task<GetAvailableExportFileTypesResponse> GetAvailableExportFileTypes(System.Int32 configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(3);
                headerWriter?.Invoke(w);
                w.Write(configurationId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<GetAvailableExportFileTypesResponse>(r.ReadString());
        }

        /// <summary>
        /// Identical in shape to GetAvailableExportFileTypes, differing only in operation number 4
        /// and the result type.
        /// </summary>
        public async Task<GetAvailableDownloadFileTypesResponse> GetAvailableDownloadFileTypes(System.Int32 configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(4);
                headerWriter?.Invoke(w);
                w.Write(configurationId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<GetAvailableDownloadFileTypesResponse>(r.ReadString());
        }

        /// <summary>
        /// Begin-and-poll call. The begin request carries operation number 5, phase 0, header data
        /// and the argument, and its reply is read straight as a handle string, with no success
        /// flag in front. Each poll sends operation number 5, phase 1 and that handle, and no
        /// header data.
        /// </summary>
        public async Task<StatusResponse<LoadModelResponse, System.String>> LoadConfiguration(System.Int32 arg0)
        {
            string handle;
            // The begin request and its reply are disposed before polling starts, because only the
            // handle is needed from them.
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(5);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    w.Write(arg0);
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            // Pause before the next poll, in milliseconds. It grows by 1000 after each pending
            // reply until it reaches 5000, so the waits run 2000, 3000, 4000, 5000, 5000 and so
            // on.
            var delay = 2000;
            // There is no attempt limit and no cancellation token. The loop ends only on a result,
            // a remote error or an unknown status.
            while (true)
            {
                // A fresh request is built for every poll, and the using declaration disposes it
                // and its reply at the end of each pass.
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(5);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                // Status 0 carries the JSON result. Status 1 means not ready, so the loop waits
                // and polls again. Status 2 carries error data in the same layout as a failed
                // quick call. Any other value throws.
                switch (r.ReadInt32())
                {
                    case 0: return JsonSerializer.Deserialize<StatusResponse<LoadModelResponse, System.String>>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            // The check comes before the increase: at 4000 the delay becomes 5000,
                            // and at 5000 it stays, so 5000 is the ceiling.
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    // __ThrowRemoteException always throws, so the break is never reached and the
                    // loop ends with that exception.
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Same begin-and-poll exchange as LoadConfiguration under operation number 6, with an
        /// extra nullable argument in the begin request.
        /// </summary>
        public async Task<StatusResponse<LoadModelResponse, System.String>> LoadModel(System.Int32 arg0, System.Int32? arg1)
        {
            string handle;
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(6);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    w.Write(arg0);
                    // BinaryWriter has no overload for a nullable int, so the value goes as JSON
                    // text: 42 is sent as the string 42, and no value as the string null.
                    w.Write(System.Text.Json.JsonSerializer.Serialize(arg1));
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            // Same back-off as LoadConfiguration: 2000, 3000, 4000, then 5000 ms for every later
            // wait.
            var delay = 2000;
            while (true)
            {
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(6);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                // Status 0 returns the model result, 1 waits, 2 rethrows the remote error, and
                // anything else throws.
                switch (r.ReadInt32())
                {
                    case 0: return JsonSerializer.Deserialize<StatusResponse<LoadModelResponse, System.String>>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Single round trip. The version id is written raw, and three optional strings follow in
        /// parameter order, each with its presence flag. The updated state comes back as JSON
        /// inside a status wrapper.
        /// </summary>
        public async Task<StatusResponse<Form.FormState>> OnControlChanged(System.Int32 versionId, System.String configuratorFormState, System.String triggerControlId, System.String valueAsString)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(7);
                headerWriter?.Invoke(w);
                w.Write(versionId);
                // The three flag-and-text pairs must keep this order, since nothing in the payload
                // names which string is which.
                if (configuratorFormState == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(configuratorFormState);
                }
                if (triggerControlId == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(triggerControlId);
                }
                if (valueAsString == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(valueAsString);
                }
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<StatusResponse<Form.FormState>>(r.ReadString());
        }

        /// <summary>
        /// Begin-and-poll call under operation number 8. The begin request carries an int, an
        /// optional string with its presence flag, and a second int, in that order.
        /// </summary>
        public async Task<StatusResponse<SketchModel>> OnGenerateSketch(System.Int32 arg0, System.String arg1, System.Int32 arg2)
        {
            string handle;
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(8);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    w.Write(arg0);
                    if (arg1 == null)
                        w.Write(false);
                    else
                    {
                        w.Write(true);
                        w.Write(arg1);
                    }
                    w.Write(arg2);
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            // Same growing delay, capped at 5000 ms.
            var delay = 2000;
            while (true)
            {
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(8);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                // Status 0 returns the sketch result wrapped in a status response; 1 waits; 2
                // rethrows the remote error.
                switch (r.ReadInt32())
                {
                    case 0: return JsonSerializer.Deserialize<StatusResponse<SketchModel>>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Begin-and-poll call under operation number 9. The trailing bool is written by
        /// BinaryWriter as a single byte after the optional string.
        /// </summary>
        public async Task<StatusResponse<CreateConfigurationResponse>> GetOrCreateConfiguration(System.Int32 arg0, System.String arg1, System.Boolean arg2)
        {
            string handle;
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(9);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    w.Write(arg0);
                    if (arg1 == null)
                        w.Write(false);
                    else
                    {
                        w.Write(true);
                        w.Write(arg1);
                    }
                    w.Write(arg2);
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            // Same growing delay, capped at 5000 ms.
            var delay = 2000;
            while (true)
            {
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(9);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                // On status 0 the JSON is parsed into a status wrapper around the creation result.
                switch (r.ReadInt32())
                {
                    case 0: return JsonSerializer.Deserialize<StatusResponse<CreateConfigurationResponse>>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Begin-and-poll call under operation number 10 with one int argument. Unlike most
        /// long-running calls here, the result is parsed directly, not inside a status wrapper.
        /// </summary>
        public async Task<GetConfigurationDrawingsResponse> GetConfigurationDrawings(System.Int32 arg0)
        {
            string handle;
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(10);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    w.Write(arg0);
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            var delay = 2000;
            while (true)
            {
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(10);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                switch (r.ReadInt32())
                {
                    // The result is parsed without a status wrapper, so the reply type alone must
                    // describe success or failure.
                    case 0: return JsonSerializer.Deserialize<GetConfigurationDrawingsResponse>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Begin-and-poll call under operation number 11. The whole request object is sent as one
        /// JSON string in the begin request, so adding a property to it changes the payload without
        /// changing this code; polls carry only the handle.
        /// </summary>
        public async Task<StatusResponse<System.String>> Download(CreateDownloadRequest arg0)
        {
            string handle;
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(11);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    // A null request object serializes to the string null rather than throwing.
                    w.Write(System.Text.Json.JsonSerializer.Serialize(arg0));
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            // Same growing delay, capped at 5000 ms.
            var delay = 2000;
            while (true)
            {
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(11);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                switch (r.ReadInt32())
                {
                    case 0: return JsonSerializer.Deserialize<StatusResponse<System.String>>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Begin-and-poll call under operation number 12 with one int argument. On status 0 the
        /// reply is an int inside a status wrapper, parsed from JSON.
        /// </summary>
        public async Task<StatusResponse<System.Int32>> AttemptVersionUpgrade(System.Int32 arg0)
        {
            string handle;
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(12);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    w.Write(arg0);
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            // Same growing delay, capped at 5000 ms.
            var delay = 2000;
            while (true)
            {
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(12);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                switch (r.ReadInt32())
                {
                    case 0: return JsonSerializer.Deserialize<StatusResponse<System.Int32>>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Single round trip under operation number 13 with one raw int argument.
        /// </summary>
        public async Task<GetAvailableBomsResponse> GetAvailableBoms(System.Int32 modelId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(13);
                headerWriter?.Invoke(w);
                w.Write(modelId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<GetAvailableBomsResponse>(r.ReadString());
        }

        /// <summary>
        /// Begin-and-poll call under operation number 14. Two raw ints follow the header data in
        /// parameter order.
        /// </summary>
        public async Task<GetBomTableResponse> GetBomTable(System.Int32 arg0, System.Int32 arg1)
        {
            string handle;
            using (var beginRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri))
            {
                {
                    var w = beginRequest.RequestWriter;
                    w.Write(14);
                    w.Write(0);
                    headerWriter?.Invoke(w);
                    w.Write(arg0);
                    w.Write(arg1);
                }

                using var r = await beginRequest.Post();
                handle = r.ReadString();
            }

            // Same growing delay, capped at 5000 ms.
            var delay = 2000;
            while (true)
            {
                using var pollRequest = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
                var w = pollRequest.RequestWriter;
                w.Write(14);
                w.Write(1);
                w.Write(handle);
                using var r = await pollRequest.Post();

                switch (r.ReadInt32())
                {
                    // The table result is parsed directly from JSON, with no status wrapper.
                    case 0: return JsonSerializer.Deserialize<GetBomTableResponse>(r.ReadString());
                    case 1:
                        {
                            await Task.Delay(delay);
                            if (delay < 5000)
                                delay += 1000;
                            break;
                        }
                    case 2: __ThrowRemoteException(r); break;
                    default: throw new Exception("Invalid polling handle");
                }
            }
        }

        /// <summary>
        /// Single round trip whose string result is not JSON but carries its own presence flag
        /// after the success flag.
        /// </summary>
        public async Task<System.String> GetConfigurationLink(System.Int32 configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(15);
                headerWriter?.Invoke(w);
                w.Write(configurationId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            // A second boolean tells whether a string follows: true reads the text, and false
            // yields null without reading further.
            return r.ReadBoolean() ? r.ReadString() : null;
        }

        /// <summary>
        /// Same shape as GetConfigurationLink under operation number 16, keyed by a version id.
        /// </summary>
        public async Task<System.String> GetVersionLink(System.Int32 versionId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(16);
                headerWriter?.Invoke(w);
                w.Write(versionId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            // The same presence-flag decoding as GetConfigurationLink, so a missing link returns
            // null.
            return r.ReadBoolean() ? r.ReadString() : null;
        }

        /// <summary>
        /// Takes no arguments, so the request holds only the operation number and any header data.
        /// The string result uses the same presence-flag decoding.
        /// </summary>
        public async Task<System.String> GetConfiguratorLinkBase()
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(17);
                headerWriter?.Invoke(w);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return r.ReadBoolean() ? r.ReadString() : null;
        }

        /// <summary>
        /// Single round trip. The site name uses a presence flag, and the options come back as
        /// JSON.
        /// </summary>
        public async Task<SiteOptions> GetSiteOptions(System.String site)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(18);
                headerWriter?.Invoke(w);
                if (site == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(site);
                }
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<SiteOptions>(r.ReadString());
        }

        /// <summary>
        /// Two nullable ids travel as JSON strings. For example, versionId null and configurationId
        /// 7 are written as the strings null and 7, after the raw model id.
        /// </summary>
        public async Task<ModelViewInfo> GetModelViewInfo(System.Int32 modelId, System.Int32? versionId, System.Int32? configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(19);
                headerWriter?.Invoke(w);
                w.Write(modelId);
                w.Write(System.Text.Json.JsonSerializer.Serialize(versionId));
                w.Write(System.Text.Json.JsonSerializer.Serialize(configurationId));
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<ModelViewInfo>(r.ReadString());
        }

        /// <summary>
        /// Takes no arguments; the reply is parsed from JSON.
        /// </summary>
        public async Task<TopbarLayout> GetTopbarLayout()
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(20);
                headerWriter?.Invoke(w);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<TopbarLayout>(r.ReadString());
        }

        /// <summary>
        /// Same argument-free shape as GetTopbarLayout under operation number 21.
        /// </summary>
        public async Task<GetBookmarksResponse> GetBookmarks()
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(21);
                headerWriter?.Invoke(w);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<GetBookmarksResponse>(r.ReadString());
        }

        /// <summary>
        /// Single round trip. The raw parent folder id is followed by two optional strings, then a
        /// raw configuration id; the new id comes back as a raw int.
        /// </summary>
        public async Task<System.Int32> CreateBookmark(System.Int32 parentFolderId, System.String name, System.String note, System.Int32 configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(22);
                headerWriter?.Invoke(w);
                w.Write(parentFolderId);
                if (name == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(name);
                }
                if (note == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(note);
                }
                w.Write(configurationId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            // The result is four raw bytes, not JSON, so the reply layout differs from the
            // JSON-returning calls.
            return r.ReadInt32();
        }

        /// <summary>
        /// Same as CreateBookmark but with only a folder id and an optional name; it returns the
        /// new id as a raw int.
        /// </summary>
        public async Task<System.Int32> CreateBookmarkFolder(System.Int32 parentFolderId, System.String name)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(23);
                headerWriter?.Invoke(w);
                w.Write(parentFolderId);
                if (name == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(name);
                }
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return r.ReadInt32();
        }

        /// <summary>
        /// Has no result value. Only the success flag is read, so failure surfaces as an exception
        /// and success returns with nothing more consumed.
        /// </summary>
        public async Task RenameBookmarkNode(System.Int32 nodeId, System.String newName)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(24);
                headerWriter?.Invoke(w);
                w.Write(nodeId);
                if (newName == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(newName);
                }
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

        }

        /// <summary>
        /// The id list goes as one JSON array string, so [3, 5] is sent as the string [3,5], and a
        /// null list as the string null.
        /// </summary>
        public async Task DeleteBookmarkNodes(List<System.Int32> nodesToDelete)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(25);
                headerWriter?.Invoke(w);
                w.Write(System.Text.Json.JsonSerializer.Serialize(nodesToDelete));
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

        }

        /// <summary>
        /// Has no result. A raw node id is followed by two optional strings, each with its presence
        /// flag.
        /// </summary>
        public async Task UpdateBookmark(System.Int32 itemNodeNodeId, System.String rvName, System.String rvNote)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(26);
                headerWriter?.Invoke(w);
                w.Write(itemNodeNodeId);
                if (rvName == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(rvName);
                }
                if (rvNote == null)
                    w.Write(false);
                else
                {
                    w.Write(true);
                    w.Write(rvNote);
                }
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

        }

        /// <summary>
        /// Returns a string using the same presence-flag decoding as GetConfigurationLink, so a
        /// missing suggestion is null.
        /// </summary>
        public async Task<System.String> SuggestBookmarkName(System.Int32 configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(27);
                headerWriter?.Invoke(w);
                w.Write(configurationId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return r.ReadBoolean() ? r.ReadString() : null;
        }

        /// <summary>
        /// The raw target folder id comes first, then the ids to move as one JSON array string;
        /// only the success flag is read back.
        /// </summary>
        public async Task MoveBookmarkNodes(System.Int32 targetFolderId, List<System.Int32> nodesToMove)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(28);
                headerWriter?.Invoke(w);
                w.Write(targetFolderId);
                w.Write(System.Text.Json.JsonSerializer.Serialize(nodesToMove));
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

        }

        /// <summary>
        /// Single round trip under operation number 29 with one raw int argument.
        /// </summary>
        public async Task<System.Boolean> TEMP_UseFitToView(System.Int32 configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(29);
                headerWriter?.Invoke(w);
                w.Write(configurationId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            // After the success flag, this boolean is the result itself, not a presence flag.
            return r.ReadBoolean();
        }

        /// <summary>
        /// Single round trip under operation number 30. The JSON reply is parsed into the versioned
        /// scene-info type named in the signature.
        /// </summary>
        public async Task<MELDERIA.Configurator.DataFormats.Forms.InventorSceneInfo_1_0_0> GetInventorSceneInfo(System.Int32 configurationId)
        {
            using var __req = new BlazorRpc.Core.BlazorRpcHttpRequest(httpClient, requestUri);
            {
                var w = __req.RequestWriter;
                w.Write(30);
                headerWriter?.Invoke(w);
                w.Write(configurationId);
            }

            using var r = await __req.Post();
            if (!r.ReadBoolean())
                __ThrowRemoteException(r);

            return JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.InventorSceneInfo_1_0_0>(r.ReadString());
        }
    }
}
