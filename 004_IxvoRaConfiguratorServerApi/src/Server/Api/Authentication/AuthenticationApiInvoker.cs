/*
 * Server-side dispatcher for the authentication RPC, covering method ids 1 to 9. Each call reads
 * the context, then reads its string arguments, each preceded by a bool presence flag, calls the
 * target, and writes either true plus a JSON result or false plus exception data. Passwords are
 * replaced by "***" in the logger arguments only. LogOut and KeepAlive return nothing, so their
 * success response is the flag alone.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Authentication;

public class AuthenticationApiInvoker<TContext> : IBlazorRpcInvoker<IAuthenticationApi<TContext>, TContext>
{
	/// <summary>
	/// Writes ex.ToString() and then a type name. Only exact type matches keep their own name;
	/// anything else gets BlazorRpcRemoteException's full name.
	/// </summary>
	private static void WriteException(BinaryWriter w, Exception ex)
	{
		w.Write(ex.ToString());
		string? exceptionTypeName = null;
		if (ex.GetType() == typeof(RpcObjectNotFoundException)) exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
		if (ex.GetType() == typeof(RpcUnauthorizedException)) exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
		exceptionTypeName ??= typeof(BlazorRpcRemoteException).FullName;
		w.Write(exceptionTypeName);
	}

	public async Task Invoke(IAuthenticationApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
	{
		var id = r.ReadInt32();
		switch (id)
		{
			case 1:
				{
					TContext __ctx = contextFactory(r);
					// A false flag yields null without reading a string. For example, username "a"
					// with no password arrives as true, "a", false.
					string? username = r.ReadBoolean() ? r.ReadString() : default;
					string? password = r.ReadBoolean() ? r.ReadString() : default;
					// The password is masked only for logging; the real value still reaches
					// TryCredentialsLogin.
					var __loggerCall = logger?.BeginCall("TryCredentialsLogin", new object?[] { __ctx, username, "***" });
					try
					{
						var __result = await target.TryCredentialsLogin(__ctx, username, password );
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						// The failure is written before OnException runs, so the response is
						// complete even if logging throws.
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 2:
				{
					TContext __ctx = contextFactory(r);
					string? storedToken = r.ReadBoolean() ? r.ReadString() : default;
					var __loggerCall = logger?.BeginCall("TryStoredTokenLogin", new object?[] { __ctx, storedToken });
					try
					{
						var __result = await target.TryStoredTokenLogin(__ctx, storedToken );
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 3:
				{
					TContext __ctx = contextFactory(r);
					string? token = r.ReadBoolean() ? r.ReadString() : default;
					var __loggerCall = logger?.BeginCall("TryUrlTokenLogin", new object?[] { __ctx, token });
					try
					{
						var __result = await target.TryUrlTokenLogin(__ctx, token );
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 4:
				{
					TContext __ctx = contextFactory(r);
					string? origin = r.ReadBoolean() ? r.ReadString() : default;
					var __loggerCall = logger?.BeginCall("TryAnonymousLogin", new object?[] { __ctx, origin });
					try
					{
						var __result = await target.TryAnonymousLogin(__ctx, origin );
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 5:
				{
					TContext __ctx = contextFactory(r);
					string? token = r.ReadBoolean() ? r.ReadString() : default;
					var __loggerCall = logger?.BeginCall("LogOut", new object?[] { __ctx, token });
					try
					{
						await target.LogOut(__ctx, token );
						// Void calls report null to the logger and write only true; no result
						// string follows, so the client must not read one.
						__loggerCall?.OnSuccess(null!);
						w.Write(true);
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 6:
				{
					TContext __ctx = contextFactory(r);
					string? token = r.ReadBoolean() ? r.ReadString() : default;
					var __loggerCall = logger?.BeginCall("KeepAlive", new object?[] { __ctx, token });
					try
					{
						await target.KeepAlive(__ctx, token );
						__loggerCall?.OnSuccess(null!);
						w.Write(true);
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 7:
				{
					TContext __ctx = contextFactory(r);
					string? emailAddress = r.ReadBoolean() ? r.ReadString() : default;
					var __loggerCall = logger?.BeginCall("RequestResetPassword", new object?[] { __ctx, emailAddress });
					try
					{
						var __result = await target.RequestResetPassword(__ctx, emailAddress );
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 8:
				{
					TContext __ctx = contextFactory(r);
					string? newPassword = r.ReadBoolean() ? r.ReadString() : default;
					string? resetToken = r.ReadBoolean() ? r.ReadString() : default;
					// newPassword is masked for logging, and the real value is passed to
					// ResetPasswordByToken.
					var __loggerCall = logger?.BeginCall("ResetPasswordByToken", new object?[] { __ctx, "***", resetToken });
					try
					{
						var __result = await target.ResetPasswordByToken(__ctx, newPassword, resetToken );
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			case 9:
				{
					TContext __ctx = contextFactory(r);
					// Takes no arguments beyond the context read from the header.
					var __loggerCall = logger?.BeginCall("GetAllowedEmbeddingDomains", new object?[] { __ctx });
					try
					{
						var __result = await target.GetAllowedEmbeddingDomains(__ctx);
						__loggerCall?.OnSuccess(__result);
						w.Write(true);
						w.Write(JsonSerializer.Serialize(__result));
					}
					catch (Exception __ex)
					{
						w.Write(false);
						WriteException(w, __ex);
						__loggerCall?.OnException(__ex);
					}
				}
				break;
			default:
				// An unknown id throws instead of writing a response.
				throw new Exception("Invalid RPC data.");
		}
	}

	private BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();
}
