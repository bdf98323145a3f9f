// Stand-in server: log-in, sessions and password reset, in memory. With no mail server, the reset link goes to the log.
using IxvoRa.Configurator.Server.Api.Authentication;

namespace IxvoRa.Configurator.Server.Apis;

public class AuthenticationApi(Store store, ILogger<AuthenticationApi> logger) : IAuthenticationApi<RequestContext>
{
    public Task<LoginResponse> TryCredentialsLogin(RequestContext context, string usernameOrEMail, string password)
    {
        var user = store.Users.FirstOrDefault(u => u.Active && u.Password != null && u.Password == password
            && (string.Equals(u.UserName, usernameOrEMail, StringComparison.OrdinalIgnoreCase)
                || string.Equals(u.EMail, usernameOrEMail, StringComparison.OrdinalIgnoreCase)));
        return Task.FromResult(Login(user));
    }

    public Task<LoginResponse> TryStoredTokenLogin(RequestContext context, string accessToken)
    {
        var user = store.UserOfToken(accessToken);
        return Task.FromResult(user == null ? new LoginResponse() : new LoginResponse { Success = true, AccessToken = accessToken, AdminAccess = store.IsAdmin(user) });
    }

    public Task<LoginResponse> TryUrlTokenLogin(RequestContext context, string loginToken) => Task.FromResult(Login(store.UserOfToken(loginToken)));

    public Task<LoginResponse> TryAnonymousLogin(RequestContext context, string site)
    {
        var anonymousUserId = store.Sites.FirstOrDefault(s => string.Equals(s.Name, site, StringComparison.OrdinalIgnoreCase))?.AnonymousUserId;
        return Task.FromResult(Login(store.Users.FirstOrDefault(u => u.Active && u.Id == anonymousUserId)));
    }

    public Task LogOut(RequestContext context, string accessToken)
    {
        lock (store)
            store.Sessions.Remove(accessToken);
        return Task.CompletedTask;
    }

    public Task KeepAlive(RequestContext context, string accessToken) => Task.CompletedTask;

    public Task<ForgotPasswordResult> RequestResetPassword(RequestContext context, string email)
    {
        var user = store.Users.FirstOrDefault(u => u.Active && string.Equals(u.EMail, email, StringComparison.OrdinalIgnoreCase));
        if (user == null)
            return Task.FromResult(ForgotPasswordResult.CouldNotFindUser);
        lock (store)
        {
            // the log-in dialog asks to wait 5 minutes for the mail; an older token stays valid until it expires or is used
            if (store.ResetTokens.Values.Any(t => t.UserId == user.Id && t.Created > DateTimeOffset.UtcNow.AddMinutes(-5)))
                return Task.FromResult(ForgotPasswordResult.TokenAlreadyExists);
            var token = Store.NewToken();
            store.ResetTokens[token] = new Store.ResetToken(user.Id, DateTimeOffset.UtcNow, DateTimeOffset.UtcNow.AddMinutes(store.Settings.ResetTokenLifetimeMinutes));
            logger.LogWarning("Password reset for {User}: reset/{Token}", user.EMail, token);
        }
        return Task.FromResult(ForgotPasswordResult.TokenCreated);
    }

    public Task<ResetPasswordResult> ResetPasswordByToken(RequestContext context, string newPassword, string resetToken)
    {
        lock (store)
        {
            if (!store.ResetTokens.Remove(resetToken, out var token) || store.Users.FirstOrDefault(u => u.Id == token.UserId) is not { } user)
                return Task.FromResult(ResetPasswordResult.TokenNotFoundOrInvalid);
            if (token.Expires <= DateTimeOffset.UtcNow)
                return Task.FromResult(ResetPasswordResult.TokenExpired);
            user.Password = newPassword;
        }
        return Task.FromResult(ResetPasswordResult.ResetSuccessful);
    }

    public Task<string[]> GetAllowedEmbeddingDomains(RequestContext context) => Task.FromResult(store.Settings.EmbeddingDomains.ToArray());

    private LoginResponse Login(Store.User? user)
    {
        if (user == null)
            return new LoginResponse();
        var token = Store.NewToken();
        lock (store)
            store.Sessions[token] = user.Id;
        return new LoginResponse { Success = true, AccessToken = token, AdminAccess = store.IsAdmin(user) };
    }
}
