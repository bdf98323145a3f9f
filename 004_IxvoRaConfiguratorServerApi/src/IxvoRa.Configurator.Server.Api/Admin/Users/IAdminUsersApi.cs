using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.Users;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminUsersApi
{
    Task<GetUserResponse> GetUser(int userId);

    Task<List<GetUserResponse>> GetUsers(bool includeInactive = false);

    Task<StatusResponse<CreateUserResponse, SaveUserErrors>> CreateUser(SaveUserRequest request);

    Task<ResetUserPasswordResponse> ResetUserPassword(ResetUserPasswordRequest request);

    Task<EditUserBeginResponse> EditUserBegin(int userId);

    Task<StatusResponseVoid<SaveUserErrors>> EditUserSave(int userId, SaveUserRequest request);

    Task<SetUsersActiveResponse> SetUsersActive(int[] userIds, bool active);
}
