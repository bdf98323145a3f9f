/*
 * Proxies the authentication API to a server over HTTP using a binary request format. Each method
 * opens a BlazorRpcHttpRequest, writes an Int32 function id, lets the optional headerWriter add
 * its bytes, writes the arguments, and posts. It then reads a success flag. On success it decodes
 * a JSON result; on failure it reads a message and a type name and throws a matching local
 * exception. The reply layout matches the one the invoker above writes: a flag, then either JSON
 * or two exception strings.
 */
using BlazorRpc.Core;
using System;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Authentication
{
    public class AuthenticationApiHttpClient : IAuthenticationApi
    {
        private readonly HttpClient httpClient;
        private readonly string requestUri;
        /// <summary>
        /// Bytes written right after the function id, in the position where an invoker's
        /// contextFactory reads its context. When it is null, nothing is written there.
        /// </summary>
        private readonly Action<BinaryWriter>? headerWriter;

        public AuthenticationApiHttpClient(HttpClient httpClient, Action<BinaryWriter>? headerWriter, string? requestUri = null)
        {
            this.httpClient = httpClient;
            this.headerWriter = headerWriter;
            // A null URI is stored as an empty string, so requestUri is never null.
            this.requestUri = requestUri ?? string.Empty;
        }

        /// <summary>
        /// Always throws. It reads the message and then the type name, which is the order
        /// WriteException writes them. The message is only printed to the console, because the
        /// local exceptions are built without it. Any unrecognised name becomes
        /// BlazorRpcRemoteException.
        /// </summary>
        private static void __ThrowRemoteException(BinaryReader r)
        {
            var message = r.ReadString();

            if (!string.IsNullOrEmpty(message))
                Console.WriteLine("Remote Exception: " + message);

            var typeName = r.ReadString();

            if (typeName == "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException")
                throw new RpcObjectNotFoundException();
            if (typeName == "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException")
                throw new RpcUnauthorizedException();

            throw new BlazorRpcRemoteException();
        }

        public async Task<LoginResponse> TryCredentialsLogin(string? usernameOrEMail, string? password)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            // The function id must match the server's switch. TryCredentialsLogin is 1, and the
            // other methods count up to 9 in declaration order.
            w.Write((Int32)1);

            headerWriter?.Invoke(w);

            // Nullable strings are sent as a presence flag and then the value. For example, a null
            // password writes a single false byte and no string, so the server must read the flag
            // before deciding whether to read a string.
            if (usernameOrEMail != null)
            {
                w.Write(true);
                w.Write(usernameOrEMail);
            }
            else w.Write(false);

            if (password != null)
            {
                w.Write(true);
                w.Write(password);
            }
            else w.Write(false);

            using var r = await __req.Post();
            // A false flag throws here, so the result is read only after a successful call.
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            // The JSON is deserialized without a null check, so a server that returns "null"
            // yields a null LoginResponse.
            return JsonSerializer.Deserialize<LoginResponse>(r.ReadString());
        }

        public async Task<LoginResponse> TryStoredTokenLogin(string? accessToken)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)2);

            headerWriter?.Invoke(w);

            if (accessToken != null)
            {
                w.Write(true);
                w.Write(accessToken);
            }
            else w.Write(false);

            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<LoginResponse>(r.ReadString());
        }

        public async Task<LoginResponse> TryUrlTokenLogin(string? loginToken)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)3);

            headerWriter?.Invoke(w);

            if (loginToken != null)
            {
                w.Write(true);
                w.Write(loginToken);
            }
            else w.Write(false);

            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<LoginResponse>(r.ReadString());
        }

        public async Task<LoginResponse> TryAnonymousLogin(string? site)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)4);

            headerWriter?.Invoke(w);

            if (site != null)
            {
                w.Write(true);
                w.Write(site);
            }
            else w.Write(false);

            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<LoginResponse>(r.ReadString());
        }

        public async Task LogOut(string? accessToken)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)5);

            headerWriter?.Invoke(w);

            if (accessToken != null)
            {
                w.Write(true);
                w.Write(accessToken);
            }
            else w.Write(false);

            using var r = await __req.Post();
            // LogOut and KeepAlive return nothing, so only the success flag is checked.
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
        }

        public async Task KeepAlive(string? accessToken)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)6);

            headerWriter?.Invoke(w);

            if (accessToken != null)
            {
                w.Write(true);
                w.Write(accessToken);
            }
            else w.Write(false);

            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
        }

        public async Task<ForgotPasswordResult> RequestResetPassword(string? email)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)7);

            headerWriter?.Invoke(w);

            if (email != null)
            {
                w.Write(true);
                w.Write(email);
            }
            else w.Write(false);

            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<ForgotPasswordResult>(r.ReadString());
        }

        public async Task<ResetPasswordResult> ResetPasswordByToken(string? newPassword, string? resetToken)
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)8);

            headerWriter?.Invoke(w);

            if (newPassword != null)
            {
                w.Write(true);
                w.Write(newPassword);
            }
            else w.Write(false);

            if (resetToken != null)
            {
                w.Write(true);
                w.Write(resetToken);
            }
            else w.Write(false);

            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<ResetPasswordResult>(r.ReadString());
        }

        public async Task<string[]> GetAllowedEmbeddingDomains()
        {
            using var __req = new BlazorRpcHttpRequest(httpClient, requestUri);
            BinaryWriter w = __req.RequestWriter;

            w.Write((Int32)9);

            headerWriter?.Invoke(w);

            // This call has no arguments, so the request holds only the function id and any header
            // bytes.
            using var r = await __req.Post();
            if (!r.ReadBoolean()) __ThrowRemoteException(r);
            return JsonSerializer.Deserialize<string[]>(r.ReadString());
        }
    }
}
