/*
 * Three outcomes that ResetPasswordByToken returns, numbered 0 to 2 by declaration order.
 */
namespace IxvoRa.Configurator.Server.Api.Authentication
{
    public enum ResetPasswordResult
    {
        TokenNotFoundOrInvalid,
        TokenExpired,
        ResetSuccessful
    }
}
