/*
 * Declares the embedding admin RPC contract, without and with a leading TContext: reading and
 * setting allowed domains, and fetching delete info for given domains.
 */
using BlazorRpc.Core;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.Embedding
{
	[BlazorRpcGenerateInterop]
	public interface IAdminEmbeddingApi
	{
		Task<string[]> GetAllowedDomains();
		/// <summary>
		/// Takes the whole array of domains in a single call.
		/// </summary>
		Task SetAllowedDomains(string[] allowedDomains);
		Task<ConfirmDeleteInfoResponse> GetDeleteInfo(string[] domains);
	}

	public interface IAdminEmbeddingApi<in TContext>
	{
		Task<string[]> GetAllowedDomains(TContext context);
		Task SetAllowedDomains(TContext context, string[] allowedDomains);
		Task<ConfirmDeleteInfoResponse> GetDeleteInfo(TContext context, string[] domains);
	}
}
