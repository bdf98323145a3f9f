// Stand-in server: the usage statistics, computed from the store's model-view log (Store.Stats.cs). Where the real
// server asks Autodesk's cloud for the minutes used today and its daily limit, the stand-in reads them from
// "UsageSettings" in seed.json; storage is the bytes the store holds (its data as JSON, images included, and the
// downloads), against the limit there, of which the configurations and downloads, which the real server computes, are
// the cache.
using System.Text.Json;
using IxvoRa.Configurator.Server.Api.Admin.Usage;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminUsageApi(Store store) : IAdminUsageApi<RequestContext>
{
    public Task<GetModelViewLogsResponse> GetModelViewLogs(RequestContext context, GetModelViewLogsRequest request) =>
        Task.FromResult(new GetModelViewLogsResponse
        {
            ModelViewLogEntries = Views(request.FromDate, request.ToDate).Select(v => new GetModelViewLogsResponse.ModelViewLogEntry
            {
                Id = v.Id, Time = v.Time, UserId = v.UserId, ModelId = v.ModelId, VersionId = v.VersionId, ConfigurationId = v.ConfigurationId,
                UserAsText = store.UserNameOf(v.UserId), ModelAsText = store.ModelNameOf(v.ModelId), CacheHit = v.CacheHit, ForgeProcessingTime = v.Duration,
            }).ToList(),
        });

    public Task<GetModelViewLogsByAllUsersResponse> GetModelViewLogsByAllUsers(RequestContext context, GetModelViewLogsByAllUsersRequest request) =>
        Task.FromResult(new GetModelViewLogsByAllUsersResponse
        {
            UserEntries = Views(request.FromDate, request.ToDate).GroupBy(v => v.UserId).Select(g => new GetModelViewLogsByAllUsersResponse.UserEntry
            {
                UserId = g.Key, UserName = store.UserNameOf(g.Key)!, ModelCount = g.DistinctBy(v => v.ModelId).Count(), ModelViewLogCount = g.Count(),
            }).ToList(),
        });

    public Task<GetModelViewLogsByUserResponse> GetModelViewLogsByUser(RequestContext context, GetModelViewLogsByUserRequest request) =>
        Task.FromResult(new GetModelViewLogsByUserResponse
        {
            UserNameAssociatedWithEntries = store.UserNameOf(request.UserId)!,
            ModelViewLogEntries = Views(request.FromDate, request.ToDate).Where(v => v.UserId == request.UserId).GroupBy(v => v.ModelId)
                .Select(g => new GetModelViewLogsByUserResponse.ModelViewLogEntry
                {
                    UserId = request.UserId, ModelId = g.Key, ConfigurationCount = g.Count(), ModelAsText = store.ModelNameOf(g.Key),
                }).ToList(),
        });

    public Task<GetModelViewLogsByUserByModelResponse> GetModelViewLogsByUserByModel(RequestContext context, GetModelViewLogsByUserByModelRequest request) =>
        Task.FromResult(new GetModelViewLogsByUserByModelResponse
        {
            UserNameAssociatedWithEntries = store.UserNameOf(request.UserId)!,
            ModelName = store.ModelNameOf(request.ModelId),
            ModelViewLogEntries = Views(request.FromDate, request.ToDate).Where(v => v.UserId == request.UserId && v.ModelId == request.ModelId)
                .Select(v => new GetModelViewLogsByUserByModelResponse.ModelViewLogEntry
                {
                    Time = v.Time, VersionId = v.VersionId, ConfigurationUrl = $"/configurator/{v.ModelId}/{v.VersionId}/{v.ConfigurationId}",
                }).ToList(),
        });

    public Task<GetModelViewLogsByAllModelsResponse> GetModelViewLogsByAllModels(RequestContext context, GetModelViewLogsByAllModelsRequest request) =>
        Task.FromResult(new GetModelViewLogsByAllModelsResponse
        {
            ModelEntries = Views(request.FromDate, request.ToDate).GroupBy(v => v.ModelId).Select(g => new GetModelViewLogsByAllModelsResponse.ModelEntry
            {
                ModelId = g.Key, ModelName = store.ModelNameOf(g.Key), UserCount = g.DistinctBy(v => v.UserId).Count(), ModelViewLogCount = g.Count(),
            }).ToList(),
        });

    public Task<GetModelViewLogsByModelResponse> GetModelViewLogsByModel(RequestContext context, GetModelViewLogsByModelRequest request) =>
        Task.FromResult(new GetModelViewLogsByModelResponse
        {
            ModelId = request.ModelId,
            ModelName = request.ModelId is { } modelId ? store.ModelNameOf(modelId) : "",
            UserEntries = Views(request.FromDate, request.ToDate).Where(v => request.ModelId == null || v.ModelId == request.ModelId).GroupBy(v => v.UserId)
                .Select(g => new GetModelViewLogsByModelResponse.UserEntry { UserId = g.Key, UserName = store.UserNameOf(g.Key)!, ModelViewLogCount = g.Count() })
                .ToList(),
        });

    public Task<StorageUsageResponse> GetStorageUsage(RequestContext context)
    {
        lock (store)
        {
            var downloads = store.Downloads.Values.Sum(f => (long)f.Bytes.Length);
            return Task.FromResult(new StorageUsageResponse
            {
                Limit = store.UsageSettings.StorageLimitBytes,
                TotalSize = JsonSerializer.SerializeToUtf8Bytes(store).Length + downloads,
                CacheSize = JsonSerializer.SerializeToUtf8Bytes(store.Configurations).Length + downloads,
            });
        }
    }

    public Task<ForgeUsageResponse> GetForgeUsage(RequestContext context) =>
        Task.FromResult(new ForgeUsageResponse
        {
            UsageToday = TimeSpan.FromMinutes(store.UsageSettings.AutodeskMinutesUsedToday),
            DailyUsageLimit = TimeSpan.FromMinutes(store.UsageSettings.AutodeskDailyLimitMinutes),
        });

    /// <summary>The views from the day of <paramref name="from"/> to the day of <paramref name="to"/>, both whole, in the caller's time zone.</summary>
    private List<Store.ModelView> Views(DateTimeOffset from, DateTimeOffset to)
    {
        lock (store)
            return store.ModelViews.Where(v => v.Time.ToOffset(to.Offset).Date >= from.Date && v.Time.ToOffset(to.Offset).Date <= to.Date).ToList();
    }
}
