// Stand-in server: the logs behind the statistics and error-log pages, in memory: a model-view entry for each
// configuration loaded or made, and the exceptions that RPC calls threw. Autodesk's cloud reports no minutes here: the
// minutes used today and the daily limit, and the storage limit, come from "UsageSettings" in seed.json.
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api;

namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public class ModelView
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int ModelId { get; set; }
        public int VersionId { get; set; }
        public int? ConfigurationId { get; set; }
        public DateTimeOffset Time { get; set; }
        /// <summary>How long the model took to load or make; no processing for a cache hit.</summary>
        public TimeSpan Duration { get; set; }
        public bool CacheHit { get; set; }
    }

    public class SystemError
    {
        public int Id { get; set; }
        public int? UserId { get; set; }
        public DateTimeOffset Time { get; set; }
        public string Message { get; set; } = "";
    }

    public class UsageSettingsData
    {
        public double AutodeskMinutesUsedToday { get; set; }
        public double AutodeskDailyLimitMinutes { get; set; } = 60;
        public long StorageLimitBytes { get; set; } = 1L << 30;
    }

    public List<ModelView> ModelViews { get; set; } = [];
    public List<SystemError> SystemErrors { get; set; } = [];
    public UsageSettingsData UsageSettings { get; set; } = new();

    /// <summary>Logs that a user loaded or made a configuration of a model version (the configurator's calls).</summary>
    public void LogModelView(int userId, int modelId, int versionId, int? configurationId, TimeSpan duration, bool cacheHit)
    {
        lock (this)
            ModelViews.Add(new ModelView
            {
                Id = ModelViews.Count + 1, UserId = userId, ModelId = modelId, VersionId = versionId, ConfigurationId = configurationId,
                Time = DateTimeOffset.Now, Duration = duration, CacheHit = cacheHit,
            });
    }

    public void LogSystemError(User? user, string message)
    {
        lock (this)
            SystemErrors.Add(new SystemError { Id = SystemErrors.Count + 1, UserId = user?.Id, Time = DateTimeOffset.Now, Message = message });
    }

    /// <summary>The user's name, or the e-mail of a user who has none (as the users list shows him).</summary>
    public string? UserNameOf(int? userId) => Users.FirstOrDefault(u => u.Id == userId) is { } user ? user.UserName ?? user.EMail : null;

    /// <summary>The model's name, or its id once it is deleted.</summary>
    public string ModelNameOf(int modelId) => Models.FirstOrDefault(m => m.Id == modelId)?.Name ?? $"#{modelId}";
}

/// <summary>
/// Told of each RPC call of one API: an exception that a call threw, other than the answers the invokers pass on to the
/// client (object not found, unauthorized), goes to <see cref="Store.SystemErrors"/>.
/// </summary>
public class SystemErrorLogger(Store store, string apiName) : IBlazorRpcLogger
{
    public IBlazorRpcLoggerCall BeginCall(string name, params object?[] args) => new Call(store, $"{apiName}.{name}", (args[0] as RequestContext)?.User);

    private class Call(Store store, string name, Store.User? user) : IBlazorRpcLoggerCall
    {
        public void OnSuccess(object? result) { }

        public void OnException(Exception ex)
        {
            if (ex is not (RpcObjectNotFoundException or RpcUnauthorizedException))
                store.LogSystemError(user, $"{name}: {ex.GetType().Name}: {ex.Message}");
        }
    }
}
