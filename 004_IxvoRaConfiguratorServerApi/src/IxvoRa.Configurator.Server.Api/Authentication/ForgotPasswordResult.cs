/*
 * Three outcomes that RequestResetPassword returns, numbered 0 to 2 by declaration order.
 */
namespace IxvoRa.Configurator.Server.Api.Authentication
{
    public enum ForgotPasswordResult
    {
        CouldNotFindUser,
        TokenAlreadyExists,
        TokenCreated
    }
}
