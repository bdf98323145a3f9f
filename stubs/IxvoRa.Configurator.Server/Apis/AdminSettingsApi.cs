// Stand-in server: the appearance settings (top-bar title and logo, custom environment maps), in memory. Images and
// environment maps are stored from their uploads and served at the URLs the client builds (ConfiguratorServer.Map).
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Settings;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminSettingsApi(Store store, AdminFileUploadApi uploads, AdminModelsApi models) : IAdminSettingsApi<RequestContext>
{
    public Task UpdateTopbarLayout(RequestContext context, UpdateTopbarRequest request)
    {
        lock (store)
            (store.Settings.TopbarTitle, store.Settings.TopbarImageKey) = (request.Title ?? "", request.ImageKey);
        return Task.CompletedTask;
    }

    public Task<GetTopbarLayoutResponse> GetTopbarLayout(RequestContext context) =>
        Task.FromResult(new GetTopbarLayoutResponse { Title = store.Settings.TopbarTitle, ImageKey = store.Settings.TopbarImageKey });

    public Task<string> UploadToImage(RequestContext context, string uploadId) => models.UploadToImage(context, uploadId);

    public Task<GetEnvironmentMapsResponse> GetCustomEnvironmentMaps(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetEnvironmentMapsResponse
            {
                EnvironmentMaps = store.EnvironmentMaps.Select(m => new GetEnvironmentMapsResponse.EnvironmentMap { Id = m.Id, Name = m.Name }).ToList()
            });
    }

    public Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UploadEnvironmentMap(RequestContext context, UploadEnvironmentMapRequest request)
    {
        lock (store)
        {
            if (NameError(request.Name, 0) is { } error)
                return Task.FromResult<StatusResponseVoid<UploadEnvironmentMapErrors>>(error);
            store.EnvironmentMaps.Add(new Store.EnvironmentMap
            {
                Id = store.NextId(store.EnvironmentMaps),
                Name = request.Name!.Trim(),
                File = uploads.Take(request.UploadFileId ?? ""),
            });
        }
        return Task.FromResult(StatusResponseVoid<UploadEnvironmentMapErrors>.MakeSuccess());
    }

    public Task<ConfirmDeleteInfoResponse> ConfirmDeleteEnvironmentMap(RequestContext context, int environmentMapId) =>
        Task.FromResult(new ConfirmDeleteInfoResponse { Items = [new ConfirmDeleteInfoResponse.Item { Title = Find(environmentMapId).Name }] });

    public Task DeleteEnvironmentMap(RequestContext context, int environmentMapId)
    {
        lock (store)
            store.EnvironmentMaps.Remove(Find(environmentMapId));
        return Task.CompletedTask;
    }

    public Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UpdateEnvironmentMap(RequestContext context, UpdateEnvironmentMapRequest request)
    {
        lock (store)
        {
            var map = Find(request.Id);
            if (NameError(request.Name, map.Id) is { } error)
                return Task.FromResult<StatusResponseVoid<UploadEnvironmentMapErrors>>(error);
            map.Name = request.Name!.Trim();
        }
        return Task.FromResult(StatusResponseVoid<UploadEnvironmentMapErrors>.MakeSuccess());
    }

    private Store.EnvironmentMap Find(int id) => store.EnvironmentMaps.FirstOrDefault(m => m.Id == id) ?? throw new RpcObjectNotFoundException();

    private UploadEnvironmentMapErrors? NameError(string? name, int ownId) =>
        string.IsNullOrWhiteSpace(name) ? UploadEnvironmentMapErrors.Name_Invalid
        : store.EnvironmentMaps.Any(m => m.Id != ownId && string.Equals(m.Name, name.Trim(), StringComparison.OrdinalIgnoreCase)) ? UploadEnvironmentMapErrors.Name_InUse
        : null;
}
