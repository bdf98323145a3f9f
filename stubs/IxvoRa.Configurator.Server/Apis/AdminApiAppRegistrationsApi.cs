// Stand-in server: API app registrations, in memory, with client ids and secrets made at random.
using System.Security.Cryptography;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminApiAppRegistrationsApi(Store store) : IAdminApiAppRegistrationsApi<RequestContext>
{
    public Task<GetApiAppRegistrationsResponse> GetApiAppRegistrations(RequestContext context, bool includeInactive)
    {
        lock (store)
            return Task.FromResult(new GetApiAppRegistrationsResponse
            {
                ApiAppRegistrations = store.ApiAppRegistrations.Where(a => includeInactive || a.Active)
                    .Select(a => new GetApiAppRegistrationsResponse.ApiAppRegistration { Id = a.Id, Name = a.Name, Active = a.Active, Note = a.Note }).ToList()
            });
    }

    public Task<GenerateCredentialsResponse> GenerateCredentials(RequestContext context) =>
        Task.FromResult(new GenerateCredentialsResponse { ClientId = Guid.NewGuid().ToString(), ClientSecret = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)) });

    public Task<GetAvailableScopesResponse> GetAvailableScopes(RequestContext context) => Task.FromResult(new GetAvailableScopesResponse { Scopes = [.. store.ApiScopes] });

    public Task<GetApiAppRegistrationResponse> GetApiAppRegistration(RequestContext context, int id)
    {
        lock (store)
        {
            var app = Find(id);
            return Task.FromResult(new GetApiAppRegistrationResponse
            {
                Id = app.Id, Name = app.Name, Note = app.Note, Active = app.Active, ClientId = app.ClientId,
                DefaultAuthenticatedUserId = app.DefaultAuthenticatedUserId, AllowedScopes = [.. app.AllowedScopes]
            });
        }
    }

    /// <summary>
    /// Creates the registration when the request has no id, else updates it; names are unique and not blank. A secret in
    /// the request replaces the stored one.
    /// </summary>
    public Task<StatusResponseVoid<UpdateApiAppRegistrationErrors>> UpdateOrCreateAppRegistration(RequestContext context, UpdateOrCreateAppRegistrationRequest request)
    {
        var name = request.Name?.Trim() ?? "";
        lock (store)
        {
            var app = request.Id is { } id ? Find(id) : new Store.ApiAppRegistration();
            if (name.Length == 0)
                return Task.FromResult(StatusResponseVoid<UpdateApiAppRegistrationErrors>.MakeError(UpdateApiAppRegistrationErrors.InvalidName));
            if (store.ApiAppRegistrations.Any(a => a != app && string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase)))
                return Task.FromResult(StatusResponseVoid<UpdateApiAppRegistrationErrors>.MakeError(UpdateApiAppRegistrationErrors.NameAlreadyExist));
            app.Name = name;
            app.Note = request.Note;
            app.Active = request.Active;
            app.DefaultAuthenticatedUserId = request.DefaultAuthenticatedUserId;
            app.AllowedScopes = request.AllowedScopes.Intersect(store.ApiScopes).ToList();
            if (request.ClientSecret != null)
                app.ClientSecret = request.ClientSecret;
            if (app.Id == 0)
            {
                app.ClientId = request.ClientId ?? Guid.NewGuid().ToString();
                app.Id = store.NextId(store.ApiAppRegistrations);
                store.ApiAppRegistrations.Add(app);
            }
        }
        return Task.FromResult(StatusResponseVoid<UpdateApiAppRegistrationErrors>.MakeSuccess());
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForApiAppRegistrations(RequestContext context, int[] ids)
    {
        lock (store)
            return Task.FromResult(new ConfirmDeleteInfoResponse { Items = ids.Select(id => new ConfirmDeleteInfoResponse.Item { Title = Find(id).Name }).ToList() });
    }

    public Task DeleteApiAppRegistrations(RequestContext context, int[] ids)
    {
        lock (store)
            store.ApiAppRegistrations.RemoveAll(a => ids.Contains(a.Id));
        return Task.CompletedTask;
    }

    public Task SetApiAppRegistrationsActive(RequestContext context, int[] ids, bool active)
    {
        lock (store)
            foreach (var app in store.ApiAppRegistrations.Where(a => ids.Contains(a.Id)))
                app.Active = active;
        return Task.CompletedTask;
    }

    private Store.ApiAppRegistration Find(int id) => store.ApiAppRegistrations.FirstOrDefault(a => a.Id == id) ?? throw new RpcObjectNotFoundException();
}
