/*
 * Identifies, by numeric id, the user whose password is reset.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Users;

public class ResetUserPasswordRequest
{
    public int UserId { get; set; }
}
