namespace IxvoRa.Configurator.Server.Api.Authentication;

public class LoginResponse
{
	public bool Success { get; set; }
	public string? AccessToken { get; set; }

	// Indicates whether the user has admin access. Some other areas of the API require authentication, but don't have
	// enough context to determine whether the user has admin access - while the request context for the login
	// endpoint is populated. So provide it here.
	public bool AdminAccess { get; set; }
}
