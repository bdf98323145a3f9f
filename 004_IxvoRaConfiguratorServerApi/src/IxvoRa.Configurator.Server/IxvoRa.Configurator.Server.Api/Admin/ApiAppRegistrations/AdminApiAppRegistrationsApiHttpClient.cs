/*
 * Client side of a binary RPC protocol for managing API app registrations. Each method opens a
 * BlazorRpcHttpRequest on the shared HttpClient and writes a method number. It then lets the
 * optional header writer add its bytes, writes the arguments, posts, and reads a success flag. On
 * success the reply holds one JSON string, which is deserialized into the result type; on failure
 * __ThrowRemoteException turns the reply into an exception. The method numbers and the byte order
 * must match what AdminApiAppRegistrationsApiInvoker reads for the same method.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations
{
    /// <summary>
    /// Implements the interface without a context, so callers never pass one; anything the server
    /// needs to build a context must come from headerWriter.
    /// </summary>
    public class AdminApiAppRegistrationsApiHttpClient
        : IAdminApiAppRegistrationsApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        /// <summary>
        /// Runs on every call after the method number and before the arguments. The server's
        /// contextFactory reads at exactly that point, so both sides must agree on these bytes; a
        /// null writer writes nothing there.
        /// </summary>
        private readonly Action<BinaryWriter>? headerWriter;

        public AdminApiAppRegistrationsApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string? requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            // A null requestUri is stored as an empty string, so this field is never null when it
            // is handed to BlazorRpcHttpRequest.
            this.requestUri = requestUri ?? string.Empty;
        }

        /// <summary>
        /// Reads the failure part of a reply: first a message string, printed to the console only
        /// when non-empty, then a type name. Only the full names of RpcObjectNotFoundException and
        /// RpcUnauthorizedException map to those types; any other name becomes
        /// BlazorRpcRemoteException. The message is not carried into any of the thrown exceptions.
        /// </summary>
        private static void __ThrowRemoteException(BinaryReader r)
        {
            string exceptionMessage = r.ReadString();
            if (!string.IsNullOrEmpty(exceptionMessage))
            {
                Console.WriteLine($"Remote Exception: {exceptionMessage}");
            }

            string exceptionName = r.ReadString();
            if (exceptionName == typeof(RpcObjectNotFoundException).FullName) throw new RpcObjectNotFoundException();
            if (exceptionName == typeof(RpcUnauthorizedException).FullName) throw new RpcUnauthorizedException();
            throw new BlazorRpcRemoteException();
        }

		public async Task<GetApiAppRegistrationsResponse> GetApiAppRegistrations(bool includeInactive)
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				// The literal 1 is an int, so BinaryWriter writes four bytes, matching ReadInt32
				// on the server; each method in this class uses its own number from 1 to 8.
				w.Write(1);

                headerWriter?.Invoke(w);
                w.Write(includeInactive);
using (var r = await __req.Post())
				{
					// False means the server caught an exception; __ThrowRemoteException always
					// throws, so the JSON read below runs only on success.
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);

                    // The result arrives as one length-prefixed string written by
                    // BinaryWriter.Write(string) on the server.
                    return JsonSerializer.Deserialize<GetApiAppRegistrationsResponse>(r.ReadString());
				}
			}
		}
		public async Task<GenerateCredentialsResponse> GenerateCredentials()
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				w.Write(2);

                headerWriter?.Invoke(w);
                using (var r = await __req.Post())
				{
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);

                    return JsonSerializer.Deserialize<GenerateCredentialsResponse>(r.ReadString());
				}
			}
		}
		public async Task<GetAvailableScopesResponse> GetAvailableScopes()
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				w.Write(3);

                headerWriter?.Invoke(w);
                using (var r = await __req.Post())
				{
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);

                    return JsonSerializer.Deserialize<GetAvailableScopesResponse>(r.ReadString());
				}
			}
		}
		public async Task<GetApiAppRegistrationResponse> GetApiAppRegistration(int id)
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				w.Write(4);

                headerWriter?.Invoke(w);
                // The id goes as a raw four-byte int, which the server reads with ReadInt32 after
                // the context.
                w.Write(id);
using (var r = await __req.Post())
				{
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);

                    return JsonSerializer.Deserialize<GetApiAppRegistrationResponse>(r.ReadString());
				}
			}
		}
		public async Task<StatusResponseVoid<UpdateApiAppRegistrationErrors>> UpdateOrCreateAppRegistration(UpdateOrCreateAppRegistrationRequest request)
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				w.Write(5);

                headerWriter?.Invoke(w);
                // The request object travels as one JSON string, unlike the bool and int arguments
                // of methods 1 and 4, which are written as raw binary values.
                w.Write(JsonSerializer.Serialize(request));
using (var r = await __req.Post())
				{
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);

                    return JsonSerializer.Deserialize<StatusResponseVoid<UpdateApiAppRegistrationErrors>>(r.ReadString());
				}
			}
		}
		public async Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForApiAppRegistrations(int[] ids)
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				w.Write(6);

                headerWriter?.Invoke(w);
                // An int array is sent as its JSON text, so ids 3 and 5 become the string "[3,5]".
                w.Write(JsonSerializer.Serialize(ids));
using (var r = await __req.Post())
				{
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);

                    return JsonSerializer.Deserialize<ConfirmDeleteInfoResponse>(r.ReadString());
				}
			}
		}
		public async Task DeleteApiAppRegistrations(int[] ids)
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				w.Write(7);

                headerWriter?.Invoke(w);
                w.Write(JsonSerializer.Serialize(ids));
using (var r = await __req.Post())
				{
					// Void methods get back only the flag, so nothing more is read on success.
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);
				
				}
			}
		}
		public async Task SetApiAppRegistrationsActive(int[] ids, bool active)
		{
			using (var __req = new BlazorRpcHttpRequest(httpClient, requestUri))
			{
				var w = __req.RequestWriter;
				w.Write(8);

                headerWriter?.Invoke(w);
                w.Write(JsonSerializer.Serialize(ids));
// Written after the ids string because the server reads them in that order; swapping them would
// misread the stream.
w.Write(active);
using (var r = await __req.Post())
				{
					if (r.ReadBoolean() == false) __ThrowRemoteException(r);
				
				}
			}
		}
	}
}
