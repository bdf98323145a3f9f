/*
 * Declares the error log admin RPC contract, returning all system errors or only their count, in a
 * caller form and a form taking TContext first.
 */
using BlazorRpc.Core;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.ErrorLogs
{
	[BlazorRpcGenerateInterop]
	public interface IAdminErrorLogsApi
	{
		Task<SystemErrorResponses> GetAllSystemErrors();
		Task<int> GetAllSystemErrorsCount();

	}

	public interface IAdminErrorLogsApi<in TContext>
	{
		Task<SystemErrorResponses> GetAllSystemErrors(TContext context);
		Task<int> GetAllSystemErrorsCount(TContext context);
	}
}
