/*
 * Declares the Bom admin RPC contract in two forms: one for callers, and one whose methods take a
 * TContext first. It also holds the BomErrors values that create and update results carry.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.Boms
{
	public enum BomErrors
	{
		Name_InUse,
		Name_Invalid
	}
	[BlazorRpcGenerateInterop]
	public interface IAdminBomsApi
	{
		Task<GetBomsResponse> GetBoms();
		Task<GetBomResponse> GetBom(int bomId);

		/// <summary>
		/// Returns StatusResponse with an int payload together with BomErrors, while UpdateBom
		/// returns StatusResponseVoid with no payload.
		/// </summary>
		Task<StatusResponse<int, BomErrors>> CreateBom(BomSettings bom);
		Task<StatusResponseVoid<BomErrors>> UpdateBom(int bomId, BomSettings bom);
		Task DeleteBoms(int[] bomIds);
		Task MoveUp(int bomId);
		Task MoveDown(int bomId);

		Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfo(int[] bomIds);
		Task SetUseForTemplates(int bomId);
	}

	/// <summary>
	/// Must stay in step with IAdminBomsApi: the same methods, with the same argument order after
	/// the context.
	/// </summary>
	public interface IAdminBomsApi<in TContext>
	{
		Task<GetBomsResponse> GetBoms(TContext context);
		Task<GetBomResponse> GetBom(TContext context, int bomId);

		Task<StatusResponse<int, BomErrors>> CreateBom(TContext context, BomSettings bom);
		Task<StatusResponseVoid<BomErrors>> UpdateBom(TContext context, int bomId, BomSettings bom);
		Task DeleteBoms(TContext context, int[] bomIds);
		Task MoveUp(TContext context, int bomId);
		Task MoveDown(TContext context, int bomId);

		Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfo(TContext context, int[] bomIds);
		Task SetUseForTemplates(TContext context, int bomId);
	}
}
