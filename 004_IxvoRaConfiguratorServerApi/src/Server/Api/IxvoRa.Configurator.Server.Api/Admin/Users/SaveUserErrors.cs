/*
 * Gathers the reasons a user save failed.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Users;

public class SaveUserErrors
{
    public UsernameErrors? UsernameError { get; set; }

    public EMailErrors? EMailError { get; set; }

    public bool CanNotRemoveLoginFromSelf { get; set; }

    public bool CanNotRemoveFromAdminGroup { get; set; }

    /// <summary>
    /// True when either nullable enum has a value or either flag is set, so a newly created
    /// instance reports no errors.
    /// </summary>
    public bool HasErrors =>
        UsernameError.HasValue ||
        EMailError.HasValue ||
        CanNotRemoveFromAdminGroup ||
        CanNotRemoveLoginFromSelf;
}
