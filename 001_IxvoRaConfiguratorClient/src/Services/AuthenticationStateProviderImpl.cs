/*
 * Turns the authentication service's state into a claims principal: anonymous when logged out, and
 * authenticated with an optional administrator role claim when logged in. It announces the new
 * state each time the service reports a user change.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Components.Authorization;

namespace IxvoRa.Configurator.Client.Services;

/// <summary>
/// Authenticated when logged in; role "Administrators" with admin access.
/// </summary>
public class AuthenticationStateProviderImpl : AuthenticationStateProvider
{
    private readonly IAuthenticationService authenticationService;

    public AuthenticationStateProviderImpl(IAuthenticationService authenticationService)
    {
        this.authenticationService = authenticationService;
        authenticationService.AuthenticatedUserChanged += () => NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
    }

    public override Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        var identity = new ClaimsIdentity();
        if (authenticationService.IsLoggedIn)
        {
            var claims = new List<Claim>();
            if (authenticationService.HasAdminAccess)
                claims.Add(new Claim(ClaimTypes.Role, "Administrators"));
            // Passing an authentication type is what makes this identity count as authenticated;
            // the parameterless identity above is not authenticated.
            identity = new ClaimsIdentity(claims, "IxvoRa");
        }

        return Task.FromResult(new AuthenticationState(new ClaimsPrincipal(identity)));
    }
}
