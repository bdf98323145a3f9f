// Stand-in server: the models, their versions and the configurations made of them, the versions' errors and work
// items, the admin pages' uploads and the downloads they prepare, in memory.
using System.Text.Json.Serialization;
using MELDERIA.Configurator.DataFormats.Config.Models;
using MELDERIA.Configurator.DataFormats.Forms;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public class Model
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public string? DisplayName { get; set; }
        public string? Description { get; set; }
        public string Note { get; set; } = "";
        public string? PreviewImageId { get; set; }
        public List<int> FilterTagIds { get; set; } = [];
        public int? ModelAccessPolicyId { get; set; }
        public int? OperatingVersionId { get; set; }
    }

    public class Version
    {
        public int Id { get; set; }
        public int ModelId { get; set; }
        public int VersionIndex { get; set; }
        public ProcessingStates Processing { get; set; }
        /// <summary>The form the version's logic engine starts from; null until the version is processed.</summary>
        public ConfiguratorForm_1_0_0? Form { get; set; }
        public ViewerSettings_1_0_0 ViewerSettings { get; set; } = new();
        public bool HasInventorModel { get; set; }
        public int SketchMaxLevelOfDetail { get; set; }
        public bool OperatingWhenReady { get; set; }
        public string Note { get; set; } = "";
        public string? PreviewImageId { get; set; }
        public string AddedBy { get; set; } = "";
        public DateTimeOffset AddedTimestamp { get; set; }
        public string? InventorEngine { get; set; }
        public StoredFile? Assembly { get; set; }
        public string? AssemblyFile { get; set; }
        public string? SkeletonFile { get; set; }
        public LogicEngines LogicEngine { get; set; }
        public StoredFile? CustomLogicEngine { get; set; }
        public string? CustomLogicEngineAssembly { get; set; }
        public string? CustomLogicEngineType { get; set; }
    }

    public class Configuration
    {
        public int Id { get; set; }
        public int VersionId { get; set; }
        public string FormJson { get; set; } = "";
        /// <summary>The form's input key: the same input gives the same configuration.</summary>
        public string InputKey { get; set; } = "";
        /// <summary>The id of the user who made it.</summary>
        public int CreatedBy { get; set; }
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset LastUseTime { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsSuccess { get; set; } = true;
        public string? ErrorMessage { get; set; }
    }

    public record ModelVersionError(int Id, int VersionId, int? ConfigurationId, string Operation, DateTimeOffset Time, string Report);

    public record WorkItem(int Id, int VersionId, int? ConfigurationId, string Title, bool Success, DateTimeOffset Time, TimeSpan Duration, string Report);

    public record StoredFile(string FileName, byte[] Bytes);

    public class Upload(string fileName)
    {
        public string FileName { get; } = fileName;
        public MemoryStream Data { get; } = new();
        public bool Finished { get; set; }
    }

    public List<Model> Models { get; set; } = [];
    public List<Version> Versions { get; set; } = [];
    public List<Configuration> Configurations { get; set; } = [];
    public List<ModelVersionError> ModelVersionErrors { get; set; } = [];
    public List<WorkItem> WorkItems { get; set; } = [];

    /// <summary>How long the stand-in's processing of a new version takes.</summary>
    public int ProcessingMilliseconds { get; set; } = 3000;

    /// <summary>Upload id → the file the admin pages upload in chunks.</summary>
    [JsonIgnore] public Dictionary<string, Upload> Uploads { get; } = [];
    /// <summary>Handle → file, served once at api/Download/{handle}.</summary>
    [JsonIgnore] public Dictionary<string, StoredFile> Downloads { get; } = [];

    public static int NextId<T>(IEnumerable<T> items, Func<T, int> id) => items.Select(id).DefaultIfEmpty().Max() + 1;

    public void AddModelVersionError(int versionId, int? configurationId, string operation, string report) =>
        ModelVersionErrors.Add(new(NextId(ModelVersionErrors), versionId, configurationId, operation, DateTimeOffset.UtcNow, report));

    public void AddWorkItem(int versionId, int? configurationId, string title, bool success, TimeSpan duration, string report) =>
        WorkItems.Add(new(NextId(WorkItems), versionId, configurationId, title, success, DateTimeOffset.UtcNow, duration, report));

    public string AddDownload(StoredFile file)
    {
        var handle = NewToken();
        Downloads[handle] = file;
        return handle;
    }

    /// <summary>Makes the version its model's operating one; the model shows the version's preview, if it has one.</summary>
    public void SetOperating(Model model, Version? version)
    {
        model.OperatingVersionId = version?.Id;
        model.PreviewImageId = version?.PreviewImageId ?? model.PreviewImageId;
    }

    partial void ListModelsOfPolicy(int policyId, List<string> modelNames) =>
        modelNames.AddRange(Models.Where(m => m.ModelAccessPolicyId == policyId).Select(m => m.Name));

    /// <summary>Removes versions with their configurations, errors and work items.</summary>
    public void RemoveVersions(IReadOnlyCollection<int> versionIds)
    {
        Versions.RemoveAll(v => versionIds.Contains(v.Id));
        Configurations.RemoveAll(c => versionIds.Contains(c.VersionId));
        ModelVersionErrors.RemoveAll(e => versionIds.Contains(e.VersionId));
        WorkItems.RemoveAll(w => versionIds.Contains(w.VersionId));
    }

    /// <summary>Administrators see every model; others a model whose access policy allows one of their groups (the admin's
    /// models list calls a model without a policy "None (Only Administrators)").</summary>
    public bool MaySee(User user, Model model) =>
        IsAdmin(user)
        || ModelAccessPolicies.FirstOrDefault(p => p.Id == model.ModelAccessPolicyId) is { } policy && GroupsOf(user).Any(g => policy.AllowedGroupIds.Contains(g.Id));
}
