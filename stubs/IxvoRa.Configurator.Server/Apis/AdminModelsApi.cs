// Stand-in server: models and versions, in memory. Where the real server sends a new version's Inventor model to
// Autodesk's cloud (Design Automation) to extract its form and render a preview, the stand-in reads the uploaded zip
// itself: a zip that can't be read or lacks the main or parameters document fails the version with a model-version
// error; otherwise the version gets the form of the seeded model (seed.json) and a plain SVG preview naming its main
// document. Either way it records one work item with a plain report. A custom logic engine is not run: its upload
// lists the public classes of its assemblies as the form classes.
using System.IO.Compression;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Security;
using System.Text;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminModelsApi(Store store, AdminFileUploadApi uploads, ILogger<AdminModelsApi> logger) : IAdminModelsApi<RequestContext>
{
    public Task<CreateVersionBeginResponse> CreateVersionBegin(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new CreateVersionBeginResponse
            {
                DefaultInventorEngine = "2024",
                AvailableInventorEngines = ["2022", "2023", "2024"],
                CustomEnvironmentMaps = store.EnvironmentMaps.Select(m => new CreateVersionBeginResponse.CustomEnvironmentMap { Id = m.Id, Name = m.Name }).ToList(),
            });
    }

    public Task<CreateModelResponse> CreateModel(RequestContext context, ModelDialogData dialogData)
    {
        if (Validate(dialogData) is { } invalid)
            return Task.FromResult(new CreateModelResponse { Validation = invalid });
        lock (store)
        {
            var model = new Store.Model { Id = store.NextId(store.Models) };
            Apply(model, dialogData);
            store.Models.Add(model);
            return Task.FromResult(new CreateModelResponse { NewModelId = model.Id, Validation = new ModelDialogValidation { Valid = true } });
        }
    }

    public Task DeleteModels(RequestContext context, int[] modelIds)
    {
        lock (store)
        {
            store.RemoveVersions(store.Versions.Where(v => modelIds.Contains(v.ModelId)).Select(v => v.Id).ToList());
            store.Models.RemoveAll(m => modelIds.Contains(m.Id));
        }
        return Task.CompletedTask;
    }

    public Task<ModelDialogData> EditModel_Begin(RequestContext context, int modelId)
    {
        lock (store)
        {
            var model = FindModel(modelId);
            return Task.FromResult(new ModelDialogData
            {
                Name = model.Name,
                Note = model.Note,
                DisplayName = model.DisplayName,
                Description = model.Description,
                FilterTags = store.ModelFilterTags.Where(t => model.FilterTagIds.Contains(t.Id)).Select(t => t.Name).ToList(),
                ModelAccessPolicyId = model.ModelAccessPolicyId,
            });
        }
    }

    public Task<EditModelSaveResponse> EditModel_Save(RequestContext context, int modelId, ModelDialogData dialogData)
    {
        if (Validate(dialogData) is { } invalid)
            return Task.FromResult(new EditModelSaveResponse { Validation = invalid });
        lock (store)
            Apply(FindModel(modelId), dialogData);
        return Task.FromResult(new EditModelSaveResponse { Success = true, Validation = new ModelDialogValidation { Valid = true } });
    }

    public Task<CreateVersionResponse> CreateModelVersion(RequestContext context, CreateVersionRequest request)
    {
        Store.Version version;
        lock (store)
        {
            FindModel(request.ModelId);
            version = new Store.Version
            {
                Id = store.NextId(store.Versions),
                ModelId = request.ModelId,
                VersionIndex = Store.NextId(store.Versions.Where(v => v.ModelId == request.ModelId), v => v.VersionIndex),
                ViewerSettings = request.ViewerSettings,
                Processing = ProcessingStates.Processing,
                OperatingWhenReady = request.OperatingWhenReady,
                Note = request.Note ?? "",
                AddedBy = UserName(context.User),
                AddedTimestamp = DateTimeOffset.UtcNow,
                InventorEngine = request.InventorEngine,
                HasInventorModel = request.InventorEngine != null,
                Assembly = request.InventorEngine != null ? uploads.Take(request.AssemblyUploadId) : null,
                AssemblyFile = request.AssemblyFile,
                SkeletonFile = request.SkeletonFile,
                LogicEngine = request.LogicEngine,
                CustomLogicEngine = request.LogicEngine == LogicEngines.Custom ? uploads.Take(request.CustomLogicEngineUploadId) : null,
                CustomLogicEngineAssembly = request.CustomLogicEngineAssembly,
                CustomLogicEngineType = request.CustomLogicEngineType,
            };
            store.Versions.Add(version);
        }
        _ = Task.Run(() => Process(version));
        return Task.FromResult(new CreateVersionResponse { ModelVersionId = version.Id });
    }

    /// <summary>What the cloud does with a new version, here: check the uploaded model, then make the version ready or failed.</summary>
    private async Task Process(Store.Version version)
    {
        await Task.Delay(store.ProcessingMilliseconds);
        var error = CheckAssembly(version, out var documents);
        lock (store)
        {
            if (!store.Versions.Contains(version))
                return;
            var report = $"Stand-in work item: Inventor {version.InventorEngine ?? "(none)"}, {version.LogicEngine} logic engine\n"
                + $"Main document: {version.AssemblyFile ?? "(none)"}\nParameters document: {version.SkeletonFile ?? "(none)"}\n"
                + $"Documents read: {documents}\n" + (error ?? "Result: the form of the seeded model");
            store.AddWorkItem(version.Id, null, "Process model", error == null, TimeSpan.FromMilliseconds(store.ProcessingMilliseconds), report);
            if (error != null)
            {
                version.Processing = ProcessingStates.ProcessingFailed;
                store.AddModelVersionError(version.Id, null, "Process model", error);
                return;
            }
            version.Form = store.Versions.FirstOrDefault(v => v.Form != null)?.Form?.Clone();
            version.PreviewImageId = PreviewImage(version);
            version.Processing = ProcessingStates.Ready;
            if (version.OperatingWhenReady)
                store.SetOperating(FindModel(version.ModelId), version);
        }
        logger.LogInformation("Version {Id} processed: {Result}", version.Id, error ?? "ready");
    }

    /// <summary>Null when the uploaded model holds its main (and parameters) document and every entry reads; else why not.</summary>
    private static string? CheckAssembly(Store.Version version, out int documents)
    {
        documents = 0;
        if (version.Assembly is not { } assembly)
            return null;
        if (!assembly.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
        {
            documents = 1;
            return assembly.Bytes.Length == 0 ? $"The document {assembly.FileName} is empty." : null;
        }
        try
        {
            using var zip = new ZipArchive(new MemoryStream(assembly.Bytes));
            foreach (var document in new[] { version.AssemblyFile, version.SkeletonFile }.OfType<string>())
                if (zip.GetEntry(document) == null)
                    return $"The document {document} is not in {assembly.FileName}.";
            foreach (var entry in zip.Entries)
            {
                using var stream = entry.Open();
                stream.CopyTo(Stream.Null);
                documents++;
            }
            return null;
        }
        catch (InvalidDataException ex)
        {
            return $"The zip file {assembly.FileName} could not be read: {ex.Message}";
        }
    }

    private string PreviewImage(Store.Version version)
    {
        var text = SecurityElement.Escape(version.AssemblyFile ?? version.CustomLogicEngineType ?? "");
        var svg = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"160\" height=\"120\"><rect width=\"160\" height=\"120\" fill=\"#e0e0e0\"/>"
            + $"<text x=\"80\" y=\"55\" text-anchor=\"middle\" font-family=\"sans-serif\" font-size=\"11\">{text}</text>"
            + $"<text x=\"80\" y=\"75\" text-anchor=\"middle\" font-family=\"sans-serif\" font-size=\"11\">Version {version.VersionIndex}</text></svg>";
        var id = Store.NewToken();
        store.Images[id] = new Store.Image("image/svg+xml", Encoding.UTF8.GetBytes(svg));
        return id;
    }

    public Task<GetVersionResponse> GetVersion(RequestContext context, int versionId)
    {
        lock (store)
        {
            var v = FindVersion(versionId);
            return Task.FromResult(new GetVersionResponse
            {
                Processing = v.Processing,
                OperatingWhenReady = v.OperatingWhenReady,
                Note = v.Note,
                InventorEngine = v.InventorEngine!,
                AssemblyFile = v.AssemblyFile!,
                SkeletonFile = v.SkeletonFile!,
                PreviewWebImageResourceId = v.PreviewImageId!,
                LogicEngine = v.LogicEngine,
                CustomLogicEngineType = v.CustomLogicEngineType!,
                CustomLogicEngineAssembly = v.CustomLogicEngineAssembly!,
                ViewerSettings = v.ViewerSettings,
            });
        }
    }

    public Task UpdateVersion(RequestContext context, int versionId, UpdateVersionRequest request)
    {
        lock (store)
        {
            var version = FindVersion(versionId);
            version.Note = request.Note ?? "";
            version.OperatingWhenReady = request.OperatingWhenReady;
            version.ViewerSettings = request.ViewerSettings;
            version.PreviewImageId = request.PreviewWebImageResourceId;
            var model = FindModel(version.ModelId);
            if (model.OperatingVersionId == version.Id)
                store.SetOperating(model, version);
        }
        return Task.CompletedTask;
    }

    public Task<GetModelsResponse> GetModels(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetModelsResponse
            {
                Models = store.Models.Select(m =>
                {
                    var operating = store.Versions.FirstOrDefault(v => v.Id == m.OperatingVersionId);
                    var newest = store.Versions.Where(v => v.ModelId == m.Id).MaxBy(v => v.VersionIndex);
                    return new GetModelsResponse.Model
                    {
                        Id = m.Id,
                        Name = m.Name,
                        AccessPolicyId = m.ModelAccessPolicyId,
                        PreviewImageId = m.PreviewImageId!,
                        OperatingVersionId = operating?.Id,
                        OperatingVersion = operating?.VersionIndex,
                        Description = m.Description!,
                        Processing = (GetModelsResponse.ProcessingStates)(newest?.Processing ?? ProcessingStates.Ready),
                        VersionAddedBy = newest?.AddedBy!,
                        VersionAddedTimestamp = newest?.AddedTimestamp ?? default,
                    };
                }).ToList()
            });
    }

    public Task<GetModelVersionsResponse> GetModelVersions(RequestContext context, int modelId)
    {
        lock (store)
        {
            var model = FindModel(modelId);
            return Task.FromResult(new GetModelVersionsResponse
            {
                Versions = store.Versions.Where(v => v.ModelId == modelId).Select(v => new GetModelVersionsResponse.Version
                {
                    Id = v.Id,
                    VersionIndex = v.VersionIndex,
                    Operating = model.OperatingVersionId == v.Id,
                    Note = v.Note,
                    PreviewImageId = v.PreviewImageId!,
                    Processing = (GetModelVersionsResponse.ProcessingStates)v.Processing,
                    AddedBy = v.AddedBy,
                    AddedTimestamp = v.AddedTimestamp,
                    ErrorCount = store.ModelVersionErrors.Count(e => e.VersionId == v.Id),
                    WorkItemCount = store.WorkItems.Count(w => w.VersionId == v.Id),
                    ConfigurationCount = store.Configurations.Count(c => c.VersionId == v.Id),
                }).ToList()
            });
        }
    }

    public Task<GetModelVersionResponse> GetModelVersion(RequestContext context, int modelVersionId)
    {
        lock (store)
        {
            var v = FindVersion(modelVersionId);
            return Task.FromResult(new GetModelVersionResponse
            {
                SingleVersion = new GetModelVersionResponse.Version
                {
                    Id = v.Id,
                    VersionIndex = v.VersionIndex,
                    Operating = FindModel(v.ModelId).OperatingVersionId == v.Id,
                    Note = v.Note,
                    PreviewImageId = v.PreviewImageId!,
                    Processing = (GetModelVersionResponse.ProcessingStates)v.Processing,
                    AddedBy = v.AddedBy,
                    AddedTimestamp = v.AddedTimestamp,
                    ErrorCount = store.ModelVersionErrors.Count(e => e.VersionId == v.Id),
                    ModelId = v.ModelId,
                }
            });
        }
    }

    /// <summary>Only a ready version can become operating.</summary>
    public Task Versions_SetOperating(RequestContext context, int modelId, int versionId, bool operating)
    {
        lock (store)
        {
            var model = FindModel(modelId);
            var version = FindVersion(versionId);
            if (operating && version.ModelId == modelId && version.Processing == ProcessingStates.Ready)
                store.SetOperating(model, version);
            else if (!operating && model.OperatingVersionId == versionId)
                store.SetOperating(model, null);
        }
        return Task.CompletedTask;
    }

    /// <summary>Deletes the model's versions but its operating one.</summary>
    public Task Versions_Delete(RequestContext context, int modelId, int[] versionsToDelete)
    {
        lock (store)
        {
            var model = FindModel(modelId);
            store.RemoveVersions(store.Versions.Where(v => v.ModelId == modelId && versionsToDelete.Contains(v.Id) && v.Id != model.OperatingVersionId).Select(v => v.Id).ToList());
        }
        return Task.CompletedTask;
    }

    public Task<GetModelVersionErrorsResponse> GetAllModelVersionErrors(RequestContext context)
    {
        lock (store)
            return Task.FromResult(Errors(store.ModelVersionErrors));
    }

    public Task<int> GetAllModelVersionErrorsCount(RequestContext context)
    {
        lock (store)
            return Task.FromResult(store.ModelVersionErrors.Count);
    }

    public Task<GetModelVersionErrorsResponse> GetModelErrors(RequestContext context, int versionId, int? configurationId)
    {
        lock (store)
            return Task.FromResult(Errors(store.ModelVersionErrors.Where(e => e.VersionId == versionId && (configurationId == null || e.ConfigurationId == configurationId))));
    }

    public Task<GetModelVersionErrorResponse> GetModelError(RequestContext context, int errorId)
    {
        lock (store)
        {
            var error = store.ModelVersionErrors.FirstOrDefault(e => e.Id == errorId) ?? throw new RpcObjectNotFoundException();
            return Task.FromResult(new GetModelVersionErrorResponse { AdminErrorReport = error.Report });
        }
    }

    public Task<GetModelVersionWorkItemsResponse> GetWorkItems(RequestContext context, int versionId, int? configurationId)
    {
        lock (store)
            return Task.FromResult(new GetModelVersionWorkItemsResponse
            {
                WorkItems = store.WorkItems.Where(w => w.VersionId == versionId && (configurationId == null || w.ConfigurationId == configurationId))
                    .Select(w => new GetModelVersionWorkItemsResponse.WorkItem { Id = w.Id, Title = w.Title, Success = w.Success, Time = w.Time, Duration = w.Duration })
                    .ToList()
            });
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModels(RequestContext context, int[] ids)
    {
        lock (store)
            return Task.FromResult(new ConfirmDeleteInfoResponse
            {
                Items = ids.Select(FindModel).Select(m => new ConfirmDeleteInfoResponse.Item
                {
                    Title = m.Name,
                    LinkedTypes = store.Versions.Where(v => v.ModelId == m.Id).Select(v => "Version " + v.VersionIndex).ToList() is { Count: > 0 } versions
                        ? [new() { Text = "Versions", Items = versions, IsOwned = true }]
                        : [],
                }).ToList()
            });
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelVersions(RequestContext context, int[] ids)
    {
        lock (store)
            return Task.FromResult(new ConfirmDeleteInfoResponse
            {
                Items = ids.Select(FindVersion).Select(v => new ConfirmDeleteInfoResponse.Item
                {
                    Title = "Version " + v.VersionIndex,
                    Errors = FindModel(v.ModelId).OperatingVersionId == v.Id ? ["The operating version can't be deleted."] : [],
                    LinkedTypes = store.Configurations.Count(c => c.VersionId == v.Id) is > 0 and var count
                        ? [new() { Text = $"Configurations ({count})", IsOwned = true }]
                        : [],
                }).ToList()
            });
    }

    public Task<string[]> GetAvailableModelFilterTags(RequestContext context)
    {
        lock (store)
            return Task.FromResult(store.ModelFilterTags.Select(t => t.Name).ToArray());
    }

    /// <summary>The public classes of the uploaded .dll, or of the .dll files in the uploaded zip.</summary>
    public Task<LogicEngineUploadResponse> HandleLogicEngineUpload(RequestContext context, string uploadId)
    {
        var upload = uploads.Peek(uploadId);
        try
        {
            List<(string Name, byte[] Bytes)> assemblies = [];
            if (upload.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            {
                using var zip = new ZipArchive(new MemoryStream(upload.Bytes));
                foreach (var entry in zip.Entries.Where(e => e.Name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)))
                {
                    using var stream = entry.Open();
                    var bytes = new MemoryStream();
                    stream.CopyTo(bytes);
                    assemblies.Add((entry.Name, bytes.ToArray()));
                }
            }
            else
                assemblies.Add((upload.FileName, upload.Bytes));

            List<LogicEngineUploadResponse.FormType> formTypes = [];
            foreach (var (name, bytes) in assemblies)
            {
                using var pe = new PEReader(new MemoryStream(bytes));
                var metadata = pe.GetMetadataReader();
                foreach (var type in metadata.TypeDefinitions.Select(metadata.GetTypeDefinition)
                    .Where(t => (t.Attributes & (System.Reflection.TypeAttributes.VisibilityMask | System.Reflection.TypeAttributes.Interface | System.Reflection.TypeAttributes.Abstract)) == System.Reflection.TypeAttributes.Public))
                {
                    var typeName = metadata.GetString(type.Namespace) is { Length: > 0 } ns ? $"{ns}.{metadata.GetString(type.Name)}" : metadata.GetString(type.Name);
                    formTypes.Add(new() { TypeName = typeName, AssemblyName = Path.GetFileNameWithoutExtension(name), DisplayName = typeName });
                }
            }
            return Task.FromResult(formTypes.Count > 0
                ? new LogicEngineUploadResponse { Success = true, FormTypes = formTypes }
                : new LogicEngineUploadResponse { Success = false, FormTypes = [], ErrorMessage = "No form classes found", ErrorDetails = $"{upload.FileName} holds no public class." });
        }
        catch (Exception ex) when (ex is InvalidDataException or BadImageFormatException or InvalidOperationException)
        {
            return Task.FromResult(new LogicEngineUploadResponse { Success = false, FormTypes = [], ErrorMessage = "Not a .NET assembly", ErrorDetails = ex.ToString() });
        }
    }

    /// <summary>The entries of the uploaded zip, or the uploaded .ipt itself.</summary>
    public Task<AssemblyUploadResponse> HandleAssemblyUpload(RequestContext context, string uploadId)
    {
        var upload = uploads.Peek(uploadId);
        if (!upload.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            return Task.FromResult(new AssemblyUploadResponse { Success = true, ZipFileEntries = [upload.FileName] });
        try
        {
            using var zip = new ZipArchive(new MemoryStream(upload.Bytes));
            return Task.FromResult(new AssemblyUploadResponse { Success = true, ZipFileEntries = zip.Entries.Where(e => e.Name.Length > 0).Select(e => e.FullName).ToArray() });
        }
        catch (InvalidDataException)
        {
            return Task.FromResult(new AssemblyUploadResponse { Success = false, ZipFileEntries = [] });
        }
    }

    public Task<GetModelVersionConfigurationsResponse> GetModelVersionConfigurations(RequestContext context, int versionId)
    {
        lock (store)
        {
            var version = FindVersion(versionId);
            return Task.FromResult(new GetModelVersionConfigurationsResponse
            {
                ModelId = version.ModelId,
                VersionId = version.Id,
                Configurations = store.Configurations.Where(c => c.VersionId == versionId).Select(c => new GetModelVersionConfigurationsResponse.Configuration
                {
                    Id = c.Id,
                    IsProcessing = c.IsProcessing,
                    IsSuccess = c.IsSuccess,
                    CreatedTime = c.Created,
                    LastUseTime = c.LastUseTime > c.Created ? c.LastUseTime : c.Created,
                    ErrorMessage = c.ErrorMessage!,
                }).ToList()
            });
        }
    }

    public Task<string> GetConfigurationErrorMessage(RequestContext context, int configurationId)
    {
        lock (store)
            return Task.FromResult((store.Configurations.FirstOrDefault(c => c.Id == configurationId) ?? throw new RpcObjectNotFoundException()).ErrorMessage ?? "");
    }

    public Task<string> DownloadAssemblyZip(RequestContext context, int versionId)
    {
        lock (store)
        {
            var version = FindVersion(versionId);
            return Task.FromResult(store.AddDownload(Zipped(version.Assembly ?? throw new RpcObjectNotFoundException())));
        }
    }

    public Task<string> DownloadCustomLogicEngineZip(RequestContext context, int versionId)
    {
        lock (store)
        {
            var version = FindVersion(versionId);
            return Task.FromResult(store.AddDownload(Zipped(version.CustomLogicEngine ?? throw new RpcObjectNotFoundException())));
        }
    }

    public Task<string> GetWorkItemReport(RequestContext context, int workItemId)
    {
        lock (store)
            return Task.FromResult((store.WorkItems.FirstOrDefault(w => w.Id == workItemId) ?? throw new RpcObjectNotFoundException()).Report);
    }

    public Task<string> UploadToImage(RequestContext context, string uploadId)
    {
        var image = uploads.Take(uploadId);
        var id = Store.NewToken();
        lock (store)
            store.Images[id] = new Store.Image(ConfiguratorServer.ContentType(image.FileName), image.Bytes);
        return Task.FromResult(id);
    }

    /// <summary>The uploaded file as a zip: a zip as it came, another file packed into one.</summary>
    private static Store.StoredFile Zipped(Store.StoredFile file)
    {
        if (file.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            return file;
        var bytes = new MemoryStream();
        using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create, leaveOpen: true))
        using (var entry = zip.CreateEntry(file.FileName).Open())
            entry.Write(file.Bytes);
        return new Store.StoredFile(Path.ChangeExtension(file.FileName, ".zip"), bytes.ToArray());
    }

    private static ModelDialogValidation? Validate(ModelDialogData data) =>
        string.IsNullOrWhiteSpace(data.Name) ? new ModelDialogValidation { Valid = false, TitleError = ModelDialogValidation.NameErrors.Invalid } : null;

    /// <summary>Takes the dialog's data; filter tags are kept by id, tags that don't exist are dropped.</summary>
    private void Apply(Store.Model model, ModelDialogData data)
    {
        model.Name = data.Name.Trim();
        model.Note = data.Note ?? "";
        model.DisplayName = data.DisplayName;
        model.Description = data.Description;
        model.FilterTagIds = store.ModelFilterTags.Where(t => data.FilterTags.Contains(t.Name)).Select(t => t.Id).ToList();
        model.ModelAccessPolicyId = data.ModelAccessPolicyId is > 0 ? data.ModelAccessPolicyId : null;
    }

    private GetModelVersionErrorsResponse Errors(IEnumerable<Store.ModelVersionError> errors) => new()
    {
        Errors = errors.Select(e => (Error: e, Version: FindVersion(e.VersionId))).Select(x => new GetModelVersionErrorsResponse.Error
        {
            Id = x.Error.Id,
            Operation = x.Error.Operation,
            Time = x.Error.Time,
            ErrorReport = x.Error.Report,
            ModelVersionId = x.Version.Id,
            ModelName = FindModel(x.Version.ModelId).Name,
            ModelVersion = x.Version.VersionIndex,
        }).ToList()
    };

    private static string UserName(Store.User? user) => user == null ? "" : $"{user.FirstName} {user.LastName}".Trim() is { Length: > 0 } name ? name : user.UserName ?? "";

    private Store.Model FindModel(int id) => store.Models.FirstOrDefault(m => m.Id == id) ?? throw new RpcObjectNotFoundException();

    private Store.Version FindVersion(int id) => store.Versions.FirstOrDefault(v => v.Id == id) ?? throw new RpcObjectNotFoundException();
}
