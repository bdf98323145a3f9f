/*
 * Declares authentication calls: four login routes returning LoginResponse, logout and keep-alive
 * by access token, a password reset request and a reset by token, and the embedding domain list.
 * The generic interface repeats each method with a TContext argument first.
 */
using System.Threading.Tasks;
using BlazorRpc.Core.Types;

namespace IxvoRa.Configurator.Server.Api.Authentication;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAuthenticationApi
{
    Task<LoginResponse> TryCredentialsLogin(string usernameOrEMail, string password);

    /// <summary>
    /// The token logins take different strings: an access token here and a login token in
    /// TryUrlTokenLogin, while TryAnonymousLogin takes a site name.
    /// </summary>
    Task<LoginResponse> TryStoredTokenLogin(string accessToken);
    Task<LoginResponse> TryUrlTokenLogin(string loginToken);
    Task<LoginResponse> TryAnonymousLogin(string site);

    Task LogOut(string accessToken);
    Task KeepAlive(string accessToken);

    /// <summary>
    /// The reset request returns ForgotPasswordResult, and ResetPasswordByToken takes the new
    /// password before the token.
    /// </summary>
    Task<ForgotPasswordResult> RequestResetPassword(string email);
    Task<ResetPasswordResult> ResetPasswordByToken(string newPassword, string resetToken);

    Task<string[]> GetAllowedEmbeddingDomains();
}

public interface IAuthenticationApi<in TContext>
{
    Task<LoginResponse> TryCredentialsLogin(TContext context, string usernameOrEMail, string password);

    Task<LoginResponse> TryStoredTokenLogin(TContext context, string accessToken);
    Task<LoginResponse> TryUrlTokenLogin(TContext context, string loginToken);
    Task<LoginResponse> TryAnonymousLogin(TContext context, string site);

    Task LogOut(TContext context, string accessToken);
    Task KeepAlive(TContext context, string accessToken);

    Task<ForgotPasswordResult> RequestResetPassword(TContext context, string email);
    Task<ResetPasswordResult> ResetPasswordByToken(TContext context, string newPassword, string resetToken);

    Task<string[]> GetAllowedEmbeddingDomains(TContext context);
}
