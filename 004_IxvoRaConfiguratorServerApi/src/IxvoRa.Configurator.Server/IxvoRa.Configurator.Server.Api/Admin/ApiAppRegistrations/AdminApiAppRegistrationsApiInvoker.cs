/*
 * Server side of the same protocol. Invoke reads a four-byte method number, builds a context with
 * contextFactory from the bytes the client's header writer produced, reads that method's
 * arguments, and calls the matching method on an IAdminApiAppRegistrationsApi<TContext> target.
 * The outcome goes back through the writer either as true plus a JSON result, or as false plus an
 * exception text and type name from WriteException. An optional logger sees each call start and
 * end. Numbers 1 to 8, and the read order in each branch, mirror
 * AdminApiAppRegistrationsApiHttpClient.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations
{
    public class AdminApiAppRegistrationsApiInvoker<TContext> :
        IBlazorRpcInvoker<IAdminApiAppRegistrationsApi<TContext>, TContext>
    {
        private BlazorRpcPollingManager pollingManager = new BlazorRpcPollingManager();

        /// <summary>
        /// Writes ex.ToString(), which includes the type, message and stack trace, and then a type
        /// name the client can map. The check uses exact type equality, so a subclass of
        /// RpcObjectNotFoundException or RpcUnauthorizedException is reported as
        /// BlazorRpcRemoteException.
        /// </summary>
        private static void WriteException(BinaryWriter w, Exception ex)
        {
            w.Write(ex.ToString());

            string exceptionName = null;
            if (ex.GetType() == typeof(RpcObjectNotFoundException)) exceptionName = typeof(RpcObjectNotFoundException).FullName;
            if (ex.GetType() == typeof(RpcUnauthorizedException)) exceptionName = typeof(RpcUnauthorizedException).FullName;
            if (exceptionName == null) exceptionName = typeof(BlazorRpcRemoteException).FullName;

            w.Write(exceptionName);
        }

        /// <summary>
        /// Arguments are read before each try block. An exception from contextFactory or from JSON
        /// deserialization therefore leaves Invoke instead of being written back as a false flag.
        /// </summary>
        public async Task Invoke(IAdminApiAppRegistrationsApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
        {
            int methodId = r.ReadInt32();

			if (methodId == 1) //Get ApiAppRegistrations
			{	
				// Must come right after the method number and before the arguments, because that
				// is where the client's headerWriter put its bytes.
				TContext context = contextFactory(r);	
										bool includeInactive = r.ReadBoolean();
                							IBlazorRpcLoggerCall? call = logger?.BeginCall("GetApiAppRegistrations", context, includeInactive );
				try
				{
                    GetApiAppRegistrationsResponse result = await target.GetApiAppRegistrations(context, includeInactive);
                    													// OnSuccess receives the result object before it is
                    													// serialized into the reply.
                    													call?.OnSuccess(result);
					w.Write(true);
                    // Written as a single JSON string, which the client reads with ReadString and
                    // deserializes to the same type.
                    w.Write(JsonSerializer.Serialize(result));
			                }
				catch (Exception ex)
				{
					w.Write(false);
					// Follows the false flag, giving the client the text and type name it reads in
					// __ThrowRemoteException.
					WriteException(w, ex);
					call?.OnException(ex);
				}
			}
    else if (methodId == 2) //Generate Credentials
    {
        TContext context = contextFactory(r);
        IBlazorRpcLoggerCall? call = logger?.BeginCall("GenerateCredentials", context);
        try
        {
            GenerateCredentialsResponse result = await target.GenerateCredentials(context);
            call?.OnSuccess(result);
            w.Write(true);
            w.Write(JsonSerializer.Serialize(result));
        }
        catch (Exception ex)
        {
            w.Write(false);
            WriteException(w, ex);
            call?.OnException(ex);
        }
    }
	else if (methodId == 3) //Get Available Scopes
    {
        TContext context = contextFactory(r);
        IBlazorRpcLoggerCall? call = logger?.BeginCall("GetAvailableScopes", context);
        try
        {
            GetAvailableScopesResponse result = await target.GetAvailableScopes(context);
            call?.OnSuccess(result);
            w.Write(true);
            w.Write(JsonSerializer.Serialize(result));
        }
        catch (Exception ex)
        {
            w.Write(false);
            WriteException(w, ex);
            call?.OnException(ex);
        }
    }
			else if (methodId == 4) //Get ApiAppRegistration
			{	
				TContext context = contextFactory(r);	
										// Read as a raw int, matching the client's Write(id).
										int id = r.ReadInt32();
                							IBlazorRpcLoggerCall? call = logger?.BeginCall("GetApiAppRegistration", context, id );
				try
				{
                    GetApiAppRegistrationResponse result = await target.GetApiAppRegistration(context, id);
                    													call?.OnSuccess(result);
					w.Write(true);
                    w.Write(JsonSerializer.Serialize(result));
			                }
				catch (Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					call?.OnException(ex);
				}
			}
			else if (methodId == 5) //Update ApiAppRegistration
			{	
				TContext context = contextFactory(r);	
										// The request object arrives as JSON text; a body of
										// "null" deserializes to null and is passed to the target
										// as it is.
										UpdateOrCreateAppRegistrationRequest request = JsonSerializer.Deserialize<UpdateOrCreateAppRegistrationRequest>(r.ReadString());
                							IBlazorRpcLoggerCall? call = logger?.BeginCall("UpdateOrCreateAppRegistration", context, request );
				try
				{
                    StatusResponseVoid<UpdateApiAppRegistrationErrors> result = await target.UpdateOrCreateAppRegistration(context, request);
                    													call?.OnSuccess(result);
					w.Write(true);
                    w.Write(JsonSerializer.Serialize(result));
			                }
				catch (Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					call?.OnException(ex);
				}
			}
			else if (methodId == 6) //Get ConfirmDeleteInfo For ApiAppRegistrations
			{	
				TContext context = contextFactory(r);	
										// Ids come as JSON, so "[3,5]" becomes an int array
										// holding 3 and 5. An empty "[]" gives an empty array,
										// which is passed on unchanged.
										int[] ids = JsonSerializer.Deserialize<int[]>(r.ReadString());
                							IBlazorRpcLoggerCall? call = logger?.BeginCall("GetConfirmDeleteInfoForApiAppRegistrations", context, ids );
				try
				{
                    ConfirmDeleteInfoResponse result = await target.GetConfirmDeleteInfoForApiAppRegistrations(context, ids);
                    													call?.OnSuccess(result);
					w.Write(true);
                    w.Write(JsonSerializer.Serialize(result));
			                }
				catch (Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					call?.OnException(ex);
				}
			}
			else if (methodId == 7) //Delete ApiAppRegistrations
			{	
				TContext context = contextFactory(r);	
										int[] ids = JsonSerializer.Deserialize<int[]>(r.ReadString());
                							IBlazorRpcLoggerCall? call = logger?.BeginCall("DeleteApiAppRegistrations", context, ids );
				try
				{
					await target.DeleteApiAppRegistrations(context, ids);
                    // Void methods report null to the logger and write only the true flag, which
                    // is all the client reads.
                    call?.OnSuccess(null);
					w.Write(true);
			                }
				catch (Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					call?.OnException(ex);
				}
			}
			else if (methodId == 8) //Set Active
			{	
				TContext context = contextFactory(r);	
										int[] ids = JsonSerializer.Deserialize<int[]>(r.ReadString());
																// Read after the ids string because the client
																// writes them in that order.
																bool active = r.ReadBoolean();
                							IBlazorRpcLoggerCall? call = logger?.BeginCall("SetApiAppRegistrationsActive", context, ids,active );
				try
				{
					await target.SetApiAppRegistrationsActive(context, ids,active);
                    call?.OnSuccess(null);
					w.Write(true);
			                }
				catch (Exception ex)
				{
					w.Write(false);
					WriteException(w, ex);
					call?.OnException(ex);
				}
			}
			else throw new Exception("Invalid RPC data.");
        }
	}
}
