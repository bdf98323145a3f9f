/*
 * Holds a user's read-only details, including the numeric id and whether the user is an
 * administrator.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Users;

public class GetUserResponse
{
    public int UserId { get; set; }

    public bool Active { get; set; }

    public string? UserName { get; set; }

    public string? EMail { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public bool IsAdministrator { get; set; }
}
