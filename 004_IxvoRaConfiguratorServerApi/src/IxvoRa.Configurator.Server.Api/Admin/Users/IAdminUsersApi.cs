/*
 * Declares admin user calls: read one or all users, create, password reset, edit begin and save,
 * and bulk activation. Create and edit save report SaveUserErrors, and the generic interface
 * mirrors each method with TContext first.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.Users;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminUsersApi
{
    Task<GetUserResponse> GetUser(int userId);

    /// <summary>
    /// includeInactive is optional and false when omitted, in both interfaces.
    /// </summary>
    Task<List<GetUserResponse>> GetUsers(bool includeInactive = false);

    Task<StatusResponse<CreateUserResponse, SaveUserErrors>> CreateUser(SaveUserRequest request);

    Task<ResetUserPasswordResponse> ResetUserPassword(ResetUserPasswordRequest request);

    /// <summary>
    /// EditUserBegin and EditUserSave take the same userId, and save takes a SaveUserRequest, the
    /// same type CreateUser takes.
    /// </summary>
    Task<EditUserBeginResponse> EditUserBegin(int userId);

    Task<StatusResponseVoid<SaveUserErrors>> EditUserSave(int userId, SaveUserRequest request);

    /// <summary>
    /// Takes an array of user ids with a single active value for the whole call.
    /// </summary>
    Task<SetUsersActiveResponse> SetUsersActive(int[] userIds, bool active);
}

public interface IAdminUsersApi<in TContext>
{
    Task<GetUserResponse> GetUser(TContext context, int userId);

    Task<List<GetUserResponse>> GetUsers(TContext context, bool includeInactive = false);

    Task<StatusResponse<CreateUserResponse, SaveUserErrors>> CreateUser(TContext context, SaveUserRequest request);

    Task<ResetUserPasswordResponse> ResetUserPassword(TContext context, ResetUserPasswordRequest request);

    Task<EditUserBeginResponse> EditUserBegin(TContext context, int userId);

    Task<StatusResponseVoid<SaveUserErrors>> EditUserSave(TContext context, int userId, SaveUserRequest request);

    Task<SetUsersActiveResponse> SetUsersActive(TContext context, int[] userIds, bool active);
}
