// Stand-in server: the domains allowed to embed the configurator (Settings.EmbeddingDomains, which
// AuthenticationApi.GetAllowedEmbeddingDomains hands to the client at its start).
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Embedding;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminEmbeddingApi(Store store) : IAdminEmbeddingApi<RequestContext>
{
    public Task<string[]> GetAllowedDomains(RequestContext context)
    {
        lock (store)
            return Task.FromResult(store.Settings.EmbeddingDomains.ToArray());
    }

    /// <summary>Replaces the list; each domain must be an absolute URL.</summary>
    public Task SetAllowedDomains(RequestContext context, string[] allowedDomains)
    {
        if (allowedDomains.FirstOrDefault(d => !Uri.IsWellFormedUriString(d, UriKind.Absolute)) is { } invalid)
            throw new ArgumentException($"Not a valid domain URL: {invalid}");
        lock (store)
            store.Settings.EmbeddingDomains = allowedDomains.Distinct().ToList();
        return Task.CompletedTask;
    }

    public Task<ConfirmDeleteInfoResponse> GetDeleteInfo(RequestContext context, string[] domains) =>
        Task.FromResult(new ConfirmDeleteInfoResponse { Items = domains.Select(d => new ConfirmDeleteInfoResponse.Item { Title = d }).ToList() });
}
