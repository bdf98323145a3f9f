/*
 * Holds a user's editable fields. GroupMemberships starts as an empty list rather than null when
 * the object is created.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Users;

public class EditUserBeginResponse
{
    public bool Active { get; set; }

    public string? UserName { get; set; }

    public string? EMail { get; set; }

    public bool AllowCredentialsLogin { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public List<string> GroupMemberships { get; set; } = new();
}
