/*
 * Declares the group admin RPC contract in a caller form and a TContext form. It covers listing,
 * reading, creating, updating and deleting groups, listing available users, and fetching delete
 * info, with separate error enums for create and update.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.Groups
{
	public enum CreateGroupErrors
	{
		InvalidGroupName,
		GroupAlreadyExists
	}

	/// <summary>
	/// Repeats the create errors and adds ErrorRemoveSelfAsAdmin, which only the update result can
	/// report.
	/// </summary>
	public enum UpdateGroupErrors
	{
		InvalidGroupName,
		GroupAlreadyExists,
		ErrorRemoveSelfAsAdmin
	}

	[BlazorRpcGenerateInterop]
	public interface IAdminGroupsApi
	{
		Task<GetGroupsResponse> GetGroups();
		Task<GetGroupResponse> GetGroup(int groupId);
		/// <summary>
		/// Create returns an int payload with CreateGroupErrors; update returns status alone, with
		/// UpdateGroupErrors.
		/// </summary>
		Task<StatusResponse<int, CreateGroupErrors>> CreateGroup(CreateGroupRequest request);
		Task<StatusResponseVoid<UpdateGroupErrors>> UpdateGroup(UpdateGroupRequest request);
		Task<GetAvailableUsersResponse> GetAvailableUsers();
		Task DeleteGroups(int[] groups);
		Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForGroups(int[] groups, string languageCode);
	}

	public interface IAdminGroupsApi<in TContext>
	{
		Task<GetGroupsResponse> GetGroups(TContext context);
		Task<GetGroupResponse> GetGroup(TContext context, int groupId);
		Task<StatusResponse<int, CreateGroupErrors>> CreateGroup(TContext context, CreateGroupRequest request);
		Task<StatusResponseVoid<UpdateGroupErrors>> UpdateGroup(TContext context, UpdateGroupRequest request);
		Task<GetAvailableUsersResponse> GetAvailableUsers(TContext context);
		Task DeleteGroups(TContext context, int[] groups);
		Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForGroups(TContext context, int[] groups, string languageCode);
	}
}
