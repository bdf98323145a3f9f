/*
 * Two e-mail error codes: Invalid is 0 and AlreadyInUse is 1.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Users
{
    public enum EMailErrors
    {
        Invalid,
        AlreadyInUse
    }
}
