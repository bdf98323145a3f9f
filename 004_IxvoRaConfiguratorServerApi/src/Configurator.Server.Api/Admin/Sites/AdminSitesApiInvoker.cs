/*
 * Server side of the site administration RPC. Invoke reads the call code written by
 * AdminSitesApiHttpClient. It then builds a context from the header bytes that follow, using
 * contextFactory, reads the arguments in the client's write order and awaits the matching method
 * on the target. A success writes true and, for calls that return something, the result as JSON.
 * An exception writes false plus the text and type name that the client's __ThrowRemoteException
 * reads back. The optional logger gets BeginCall before the call and OnSuccess or OnException
 * after it.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Sites;

public class AdminSitesApiInvoker<TContext> : BlazorRpc.Core.IBlazorRpcInvoker<IAdminSitesApi<TContext>, TContext> where TContext : notnull
{
private BlazorRpc.Core.BlazorRpcPollingManager pollingManager = new();

/// <summary>
/// Writes the failure payload: the full ToString text, then a type name. The check is by exact
/// type, so a subclass of either known exception gets the BlazorRpcRemoteException name, which the
/// client turns into a generic remote exception.
/// </summary>
private static void WriteException(System.IO.BinaryWriter w, System.Exception ex)
{
	w.Write(ex.ToString());
	string? exceptionTypeName = null;
	if (ex.GetType() == typeof(RpcObjectNotFoundException))
	{
		exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException";
	}
	if (ex.GetType() == typeof(RpcUnauthorizedException))
	{
		exceptionTypeName = "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException";
	}
	exceptionTypeName ??= typeof(BlazorRpc.Core.BlazorRpcRemoteException).FullName;
	w.Write(exceptionTypeName!);
}

/// <summary>
/// Handles one call per invocation. contextFactory and argument decoding run outside the try
/// blocks, so a bad header or malformed JSON argument throws out of Invoke instead of being written
/// back as a failure reply.
/// </summary>
public async System.Threading.Tasks.Task Invoke(IAdminSitesApi<TContext> target, System.Func<System.IO.BinaryReader, TContext> contextFactory, System.IO.BinaryReader r, System.IO.BinaryWriter w, BlazorRpc.Core.IBlazorRpcLogger? logger) 
{
	var rpcCode = r.ReadInt32();
	switch(rpcCode)
	{
		case 1:
		{
			// The context is read before any argument because the client writes its header bytes
			// right after the code.
			var context0 = contextFactory(r);
			var __c0 = logger?.BeginCall("GetSites",context0);
			try
			{
				var __rsp0 = await target.GetSites(context0);
				__c0?.OnSuccess(__rsp0);
				// The flag precedes the JSON, matching the client's ReadBoolean followed by
				// ReadString.
				w.Write(true);
				w.Write(System.Text.Json.JsonSerializer.Serialize(__rsp0));
			}
			catch(System.Exception ex)
			{
				w.Write(false);
				AdminSitesApiInvoker<TContext>.WriteException(w, ex);
				__c0?.OnException(ex);
			}
			break;
		}
		case 2:
		{
			var context1 = contextFactory(r);
			// siteId follows the header bytes as a 4-byte int.
			int siteId0 = r.ReadInt32();
			var __c1 = logger?.BeginCall("GetSite",context1,siteId0);
			try
			{
				var __rsp1 = await target.GetSite(context1, siteId0);
				__c1?.OnSuccess(__rsp1);
				w.Write(true);
				w.Write(System.Text.Json.JsonSerializer.Serialize(__rsp1));
			}
			catch(System.Exception ex)
			{
				w.Write(false);
				AdminSitesApiInvoker<TContext>.WriteException(w, ex);
				__c1?.OnException(ex);
			}
			break;
		}
		case 3:
		{
			var context2 = contextFactory(r);
			// The request arrives as a JSON string and is turned back into an UpdateSiteRequest
			// before the logger sees it.
			var request0 = System.Text.Json.JsonSerializer.Deserialize<UpdateSiteRequest>(r.ReadString()) !;
			var __c2 = logger?.BeginCall("CreateSite",context2,request0);
			try
			{
				var __rsp2 = await target.CreateSite(context2, request0);
				__c2?.OnSuccess(__rsp2);
				w.Write(true);
				w.Write(System.Text.Json.JsonSerializer.Serialize(__rsp2));
			}
			catch(System.Exception ex)
			{
				w.Write(false);
				AdminSitesApiInvoker<TContext>.WriteException(w, ex);
				__c2?.OnException(ex);
			}
			break;
		}
		case 4:
		{
			var context3 = contextFactory(r);
			var request1 = System.Text.Json.JsonSerializer.Deserialize<UpdateSiteRequest>(r.ReadString()) !;
			// Read after the JSON request, the same order in which the client's UpdateSite writes
			// them.
			int siteId1 = r.ReadInt32();
			var __c3 = logger?.BeginCall("UpdateSite",context3,request1,siteId1);
			try
			{
				var __rsp3 = await target.UpdateSite(context3, request1, siteId1);
				__c3?.OnSuccess(__rsp3);
				w.Write(true);
				w.Write(System.Text.Json.JsonSerializer.Serialize(__rsp3));
			}
			catch(System.Exception ex)
			{
				w.Write(false);
				AdminSitesApiInvoker<TContext>.WriteException(w, ex);
				__c3?.OnException(ex);
			}
			break;
		}
		case 5:
		{
			var context4 = contextFactory(r);
			// The ids arrive as a JSON array string, for example "[3,7]", and become an int array.
			var sites0 = System.Text.Json.JsonSerializer.Deserialize<int[]>(r.ReadString()) !;
			var __c4 = logger?.BeginCall("GetConfirmDeleteInfoForSites",context4,sites0);
			try
			{
				var __rsp4 = await target.GetConfirmDeleteInfoForSites(context4, sites0);
				__c4?.OnSuccess(__rsp4);
				w.Write(true);
				w.Write(System.Text.Json.JsonSerializer.Serialize(__rsp4));
			}
			catch(System.Exception ex)
			{
				w.Write(false);
				AdminSitesApiInvoker<TContext>.WriteException(w, ex);
				__c4?.OnException(ex);
			}
			break;
		}
		case 6:
		{
			var context5 = contextFactory(r);
			var sites1 = System.Text.Json.JsonSerializer.Deserialize<int[]>(r.ReadString()) !;
			var __c5 = logger?.BeginCall("DeleteSites",context5,sites1);
			try
			{
				await target.DeleteSites(context5, sites1);
				// DeleteSites has no result, so the logger gets null and only the true flag is
				// written.
				__c5?.OnSuccess(null);
				w.Write(true);
			}
			catch(System.Exception ex)
			{
				w.Write(false);
				AdminSitesApiInvoker<TContext>.WriteException(w, ex);
				__c5?.OnException(ex);
			}
			break;
		}
		default:
			// An unknown code is thrown to Invoke's caller rather than written to w as a failure
			// reply.
			throw new System.Exception("Invalid RPC data.");
	}
}
}
