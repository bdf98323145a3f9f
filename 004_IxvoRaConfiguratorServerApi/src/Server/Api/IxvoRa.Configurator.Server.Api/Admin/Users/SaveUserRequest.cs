/*
 * Carries the fields to save for a user. GroupMemberships here is nullable and has no default
 * value.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Users;

public class SaveUserRequest
{
    public bool Active { get; set; }

    public string? Username { get; set; }

    public string? EMail { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public bool AllowCredentialsLogin { get; set; }

    public List<string>? GroupMemberships { get; set; }
}
