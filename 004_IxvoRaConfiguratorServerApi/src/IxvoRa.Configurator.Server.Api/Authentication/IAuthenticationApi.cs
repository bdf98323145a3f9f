using System.Threading.Tasks;
using BlazorRpc.Core.Types;

namespace IxvoRa.Configurator.Server.Api.Authentication;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAuthenticationApi
{
    Task<LoginResponse> TryCredentialsLogin(string usernameOrEMail, string password);

    Task<LoginResponse> TryStoredTokenLogin(string accessToken);
    Task<LoginResponse> TryUrlTokenLogin(string loginToken);
    Task<LoginResponse> TryAnonymousLogin(string site);

    Task LogOut(string accessToken);
    Task KeepAlive(string accessToken);

    Task<ForgotPasswordResult> RequestResetPassword(string email);
    Task<ResetPasswordResult> ResetPasswordByToken(string newPassword, string resetToken);

    Task<string[]> GetAllowedEmbeddingDomains();
}
