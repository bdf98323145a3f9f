// Stand-in server: the configurator's calls, on the in-memory store.
// The model's logic engine, which on the real server runs the version's form logic on every change, is not here:
// OnControlChanged only sets the value through ConfiguratorForm_1_0_0 and checks it against the control's own limits
// (a numeric's min and max, a select's options). Nor is Inventor on Autodesk's cloud: a configuration is the stored
// form, OnGenerateSketch gives an empty sketch at each level of detail and GetInventorSceneInfo a plain scene (the
// ground plane at the origin, the camera in front of it), and drawings, BOMs and downloads are plain files that the
// stand-in writes itself (Outputs.cs) from the configuration's values and the model's files.
// Each configuration loaded or made goes to the statistics' model-view log (Store.LogModelView).
using MELDERIA.Configurator.DataFormats.Forms;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Server.Api.Configurator.Form;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;
using static System.FormattableString;

namespace IxvoRa.Configurator.Server.Apis;

public class ConfiguratorApi(Store store, IHttpContextAccessor http) : IConfiguratorApi<RequestContext>
{
    /// <summary>The file types (their keys) that the stand-in writes: the model's files as uploaded, drawings as PDFs
    /// and BOMs as CSV.</summary>
    private const string ModelFileTypeKey = "Assembly/Inventor", DrawingFileTypeKey = "Drawings/PDF", BomFileTypeKey = "BOM/CSV";
    private static readonly string[] WrittenFileTypeKeys = [ModelFileTypeKey, DrawingFileTypeKey, BomFileTypeKey];

    public Task<int?> TryGetSiteByName(RequestContext context, string site) => Task.FromResult(FindSite(site)?.Id);
    public Task<GetAvailableModelsResponse> GetAvailableModels(RequestContext context, int siteId)
    {
        lock (store)
        {
            var site = store.Sites.FirstOrDefault(s => s.Id == siteId) ?? throw new RpcObjectNotFoundException();
            return Task.FromResult(new GetAvailableModelsResponse
            {
                Models = store.Models
                    .Where(m => (!site.UseModelsFilter || m.FilterTagIds.Any(site.ModelFilterTagIds.Contains)) && store.MaySee(context.User!, m))
                    .Select(m => (Model: m, Operating: store.Versions.FirstOrDefault(v => v.Id == m.OperatingVersionId)))
                    .Where(m => m.Operating != null)
                    .Select(m => new GetAvailableModelsResponse.Model
                    {
                        Title = m.Model.DisplayName ?? m.Model.Name,
                        ModelId = m.Model.Id,
                        Description = m.Model.Description ?? "",
                        PreviewImageId = m.Model.PreviewImageId ?? "",
                        OperatingVersionIndex = m.Operating!.VersionIndex,
                    })
                    .ToList()
            });
        }
    }
    public Task<GetAvailableExportFileTypesResponse> GetAvailableExportFileTypes(RequestContext context, int configurationId) => throw new NotImplementedException(); // no caller
    public Task<GetAvailableDownloadFileTypesResponse> GetAvailableDownloadFileTypes(RequestContext context, int configurationId)
    {
        lock (store)
        {
            var (_, version) = VisibleConfiguration(context, configurationId);
            var modelFiles = ModelFiles(version);
            var types = store.FileTypes.Where(t => WrittenFileTypeKeys.Contains(t.FileTypeKey) && Offered(context, version.ModelId, p => p.FileTypeGroupIds, t.Id)).ToLookup(t => t.FileTypeKey, t => (t.Id, Title: t.Name));
            return Task.FromResult(new GetAvailableDownloadFileTypesResponse
            {
                ModelFileTypes = types[ModelFileTypeKey].Select(t => new GetAvailableDownloadFileTypesResponse.ModelFileType { FileTypeId = t.Id, Title = t.Title }).ToList(),
                DrawingFileTypes = types[DrawingFileTypeKey].Select(t => new GetAvailableDownloadFileTypesResponse.DrawingFileType { FileTypeId = t.Id, Title = t.Title }).ToList(),
                BomFileTypes = types[BomFileTypeKey].Select(t => new GetAvailableDownloadFileTypesResponse.BomFileType { FileTypeId = t.Id, Title = t.Title }).ToList(),
                Drawings = Drawings(modelFiles).Select(d => new GetAvailableDownloadFileTypesResponse.Drawing { Path = d, Title = Path.GetFileNameWithoutExtension(d) }).ToList(),
                Boms = store.Boms.Where(b => Offered(context, version.ModelId, p => p.BomGroupIds, b.Id)).Select(b => new GetAvailableDownloadFileTypesResponse.Bom { BomId = b.Id, Title = Outputs.Title(b.Settings.Name, b.Settings.DisplayName) }).ToList(),
                AdditionalFiles = modelFiles.Where(f => !Outputs.IsInventorDocument(f.FileName)).Select(f => new GetAvailableDownloadFileTypesResponse.AdditionalFile
                {
                    Title = Path.GetFileName(f.FileName),
                    FilePath = f.FileName,
                    OutputFileTypes = types[ModelFileTypeKey].Select(t => new GetAvailableDownloadFileTypesResponse.AdditionalFile.OutputFileType { FileTypeId = t.Id, Title = t.Title }).ToList(),
                }).ToList(),
            });
        }
    }
    public Task<StatusResponse<LoadModelResponse, string>> LoadConfiguration(RequestContext context, int configurationId)
    {
        lock (store)
        {
            var configuration = store.Configurations.FirstOrDefault(c => c.Id == configurationId);
            if (VisibleVersion(context, configuration?.VersionId) is not { } version)
                return Task.FromResult(StatusResponse<LoadModelResponse, string>.MakeError($"The configuration {configurationId} doesn't exist, or you may not see it."));
            store.LogModelView(context.User!.Id, version.ModelId, version.Id, configuration!.Id, TimeSpan.Zero, cacheHit: true);
            return Loaded(version, configuration.Id, configuration.FormJson);
        }
    }
    public Task<StatusResponse<LoadModelResponse, string>> LoadModel(RequestContext context, int modelId, int? versionId)
    {
        lock (store)
        {
            var version = VisibleVersion(context, versionId ?? store.Models.FirstOrDefault(m => m.Id == modelId)?.OperatingVersionId);
            if (version?.ModelId != modelId || version.Form == null)
                return Task.FromResult(StatusResponse<LoadModelResponse, string>.MakeError($"The model {modelId} has no such version, doesn't exist, or you may not see it."));
            var formJson = version.Form.Serialize();
            return Loaded(version, Configure(context, version.Id, formJson, false)?.Id, formJson); // the form's defaults, configured as any values are
        }
    }
    public Task<StatusResponse<FormState>> OnControlChanged(RequestContext context, int versionId, string configuratorFormState, string triggerControlId, string valueAsString)
    {
        var form = ConfiguratorForm_1_0_0.Deserialize(configuratorFormState)!;
        form.ClearChangeMessages();
        try
        {
            form.SetControlValueAsDotNetString(triggerControlId, valueAsString);
        }
        catch (Exception) // an unknown control, or a value that the control's type doesn't read
        {
            return Task.FromResult<StatusResponse<FormState>>(StatusResponse.Error);
        }
        CheckLimits(form, (ValueControl)form.TryGetControl(triggerControlId)!);
        return Task.FromResult<StatusResponse<FormState>>(FormState.Create(form.Serialize()));
    }
    public Task<StatusResponse<SketchModel>> OnGenerateSketch(RequestContext context, int versionId, string formJson, int levelOfDetail) =>
        Task.FromResult<StatusResponse<SketchModel>>(new SketchModel { RootFile = $"lod{levelOfDetail}.sketch", BoundingBox = null, ScaleToMeters = 1, ReferencedFiles = [] });
    public Task<StatusResponse<CreateConfigurationResponse>> GetOrCreateConfiguration(RequestContext context, int versionId, string configuratorFormState, bool isLoadingExisting)
    {
        lock (store)
        {
            if (Configure(context, versionId, configuratorFormState, isLoadingExisting) is not { } configuration)
                return Task.FromResult<StatusResponse<CreateConfigurationResponse>>(StatusResponse.Error);
            return Task.FromResult<StatusResponse<CreateConfigurationResponse>>(new CreateConfigurationResponse { ConfigurationId = configuration.Id, ResultForm = FormState.Create(configuration.FormJson) });
        }
    }
    public Task<GetConfigurationDrawingsResponse> GetConfigurationDrawings(RequestContext context, int configurationId)
    {
        lock (store)
            return Task.FromResult(new GetConfigurationDrawingsResponse
            {
                Drawings = Drawings(ModelFiles(VisibleConfiguration(context, configurationId).Version))
                    .Select(d => new GetConfigurationDrawingsResponse.Drawing { Title = Path.GetFileNameWithoutExtension(d), PathInAssembly = d }).ToList()
            });
    }
    /// <summary>The picked files, zipped unless it is one file and <see cref="CreateDownloadRequest.ZipSingleFiles"/> is
    /// off, as a download handle; an error when nothing that the stand-in writes is picked.</summary>
    public Task<StatusResponse<string>> Download(RequestContext context, CreateDownloadRequest request)
    {
        lock (store)
        {
            var (configuration, version) = VisibleConfiguration(context, request.ConfigurationId);
            if (request.OutputFiles.Any(o => !Offered(context, version.ModelId, p => p.FileTypeGroupIds, o.FileTypeId) || o.BomId is { } bomId && !Offered(context, version.ModelId, p => p.BomGroupIds, bomId)))
                return Task.FromResult<StatusResponse<string>>(StatusResponse.Error);
            var modelFiles = ModelFiles(version);
            var files = request.OutputFiles.SelectMany(o => (store.FileTypes.FirstOrDefault(t => t.Id == o.FileTypeId)?.FileTypeKey, o) switch
            {
                (ModelFileTypeKey, { SourceFile: null }) => modelFiles.Where(f => Outputs.IsInventorDocument(f.FileName) && !Outputs.IsDrawing(f.FileName)),
                (ModelFileTypeKey, { SourceFile: { } path }) => modelFiles.Where(f => f.FileName == path && !Outputs.IsInventorDocument(path)),
                (DrawingFileTypeKey, { SourceFile: { } path }) when Drawings(modelFiles).Contains(path) => [new Store.StoredFile(path + ".pdf", DrawingPdf(version, configuration, path))],
                (BomFileTypeKey, { BomId: { } bomId }) when store.Boms.FirstOrDefault(b => b.Id == bomId) is { } bom =>
                    [new Store.StoredFile($"{bom.Settings.Name}.csv", Outputs.Csv(BomTable(version, configuration, bom, c => c.IncludeInDownload)))],
                _ => [],
            }).DistinctBy(f => f.FileName).ToList();
            if (files.Count == 0)
                return Task.FromResult<StatusResponse<string>>(StatusResponse.Error);
            var model = store.Models.First(m => m.Id == version.ModelId);
            var download = files.Count == 1 && !request.ZipSingleFiles
                ? files[0] with { FileName = Path.GetFileName(files[0].FileName) }
                : new Store.StoredFile($"{model.Name}_{configuration.Id}.zip", Outputs.Zip(files));
            return Task.FromResult<StatusResponse<string>>(store.AddDownload(download));
        }
    }
    public Task<StatusResponse<int>> AttemptVersionUpgrade(RequestContext context, int configurationId)
    {
        lock (store)
        {
            var configuration = store.Configurations.FirstOrDefault(c => c.Id == configurationId);
            var version = VisibleVersion(context, configuration?.VersionId);
            var operating = store.Versions.FirstOrDefault(v => v.Id == store.Models.FirstOrDefault(m => m.Id == version?.ModelId)?.OperatingVersionId);
            if (operating?.Form == null)
                return Task.FromResult<StatusResponse<int>>(StatusResponse.Error);
            // The configuration's values, carried onto the operating version's controls of the same id and type.
            var values = ConfiguratorForm_1_0_0.Deserialize(configuration!.FormJson)!;
            var form = operating.Form.Clone();
            foreach (var control in form.AllControls().OfType<ValueControl>())
            {
                if (values.TryGetControl(control.ControlId!) is ValueControl from && from.GetValueType() == control.GetValueType())
                {
                    control.SetValueAsObject(from.GetValueAsObject());
                    CheckLimits(form, control);
                }
            }
            var upgraded = Configure(context, operating.Id, form.Serialize(), false);
            return Task.FromResult(upgraded == null ? StatusResponse<int>.MakeError() : StatusResponse<int>.MakeSuccess(upgraded.Id));
        }
    }
    public Task<GetAvailableBomsResponse> GetAvailableBoms(RequestContext context, int modelId)
    {
        lock (store)
        {
            if (!store.Models.Any(m => m.Id == modelId && store.MaySee(context.User!, m)))
                throw new RpcObjectNotFoundException();
            return Task.FromResult(new GetAvailableBomsResponse { Boms = store.Boms.Where(b => Offered(context, modelId, p => p.BomGroupIds, b.Id)).Select(b => new GetAvailableBomsResponse.Bom { BomId = b.Id, Title = Outputs.Title(b.Settings.Name, b.Settings.DisplayName) }).ToList() });
        }
    }
    public Task<GetBomTableResponse> GetBomTable(RequestContext context, int configurationId, int bomId)
    {
        lock (store)
        {
            var (configuration, version) = VisibleConfiguration(context, configurationId);
            return Task.FromResult(BomTable(version, configuration, store.Boms.FirstOrDefault(b => b.Id == bomId && Offered(context, version.ModelId, p => p.BomGroupIds, b.Id)) ?? throw new RpcObjectNotFoundException(), c => c.IncludeInViewer));
        }
    }
    public Task<string> GetConfigurationLink(RequestContext context, int configurationId)
    {
        lock (store)
        {
            var (_, version) = VisibleConfiguration(context, configurationId);
            return Task.FromResult($"{LinkBase()}{version.ModelId}/{version.Id}/{configurationId}");
        }
    }
    public Task<string> GetVersionLink(RequestContext context, int versionId)
    {
        lock (store)
        {
            var version = VisibleVersion(context, versionId) ?? throw new RpcObjectNotFoundException();
            return Task.FromResult($"{LinkBase()}{version.ModelId}/{version.Id}");
        }
    }
    public Task<string> GetConfiguratorLinkBase(RequestContext context) => Task.FromResult(LinkBase());
    public Task<SiteOptions> GetSiteOptions(RequestContext context, string site)
    {
        var s = FindSite(site) ?? throw new RpcObjectNotFoundException();
        return Task.FromResult(new SiteOptions
        {
            Layout = new SiteOptions.LayoutOptions
            {
                ShowTopBar = s.ShowTopBar,
                ShowParameterBar = s.ShowParameterBar,
                ShowConfigureButton = s.ShowConfigureButton,
                ShowBomButton = s.ShowBomButton,
                ShowDrawingsButton = s.ShowDrawingsButton,
                ShowDownloadButton = s.ShowDownloadButton,
                ShowShareButton = s.ShowShareButton,
                ShowRequestForQuoteButton = s.ShowRequestForQuoteButton,
                ShowBookmarkButtons = s.ShowBookmarkButtons,
            },
            ForgeViewer = new SiteOptions.ForgeViewerOptions
            {
                EnableGroundReflection = s.EnableGroundReflection,
                EnableEnvironmentMap = s.EnableEnvironmentMap,
                LightPreset = s.LightPreset,
            },
            Topbar = TopbarLayout(),
        });
    }
    public Task<ModelViewInfo> GetModelViewInfo(RequestContext context, int modelId, int? versionId, int? configurationId)
    {
        lock (store)
        {
            var version = VisibleVersion(context, store.Configurations.FirstOrDefault(c => c.Id == configurationId)?.VersionId
                ?? versionId ?? store.Models.FirstOrDefault(m => m.Id == modelId)?.OperatingVersionId);
            // none for the user: a plain view info, so that the page opens and LoadModel's or LoadConfiguration's error shows
            return Task.FromResult(version == null ? new ModelViewInfo { ModelId = modelId, ViewerSettings = new(), HasInventorModel = false }
                : new ModelViewInfo { ModelId = version.ModelId, VersionId = version.Id, ViewerSettings = version.ViewerSettings, HasInventorModel = version.HasInventorModel });
        }
    }
    public Task<TopbarLayout> GetTopbarLayout(RequestContext context) => Task.FromResult(TopbarLayout());
    public Task<GetBookmarksResponse> GetBookmarks(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetBookmarksResponse { RootFolder = (GetBookmarksResponse.FolderNode)BookmarkNode(context, RootFolder(context)) });
    }
    public Task<int> CreateBookmark(RequestContext context, int parentFolderId, string name, string note, int configurationId)
    {
        lock (store)
        {
            if (VisibleVersion(context, store.Configurations.FirstOrDefault(c => c.Id == configurationId)?.VersionId) == null)
                throw new RpcObjectNotFoundException();
            return Task.FromResult(AddBookmarkNode(context, parentFolderId, name, false, note, configurationId).Id);
        }
    }
    public Task<int> CreateBookmarkFolder(RequestContext context, int parentFolderId, string name)
    {
        lock (store)
            return Task.FromResult(AddBookmarkNode(context, parentFolderId, name, true, "", null).Id);
    }
    public Task RenameBookmarkNode(RequestContext context, int nodeId, string newName)
    {
        lock (store)
        {
            var node = OwnBookmarkNode(context, nodeId, n => n.ParentId != null);
            node.Name = FreeBookmarkName(context, node.ParentId!.Value, newName, node);
        }
        return Task.CompletedTask;
    }
    public Task DeleteBookmarkNodes(RequestContext context, List<int> nodesToDelete)
    {
        lock (store)
        {
            var deleted = nodesToDelete.Select(id => OwnBookmarkNode(context, id, n => n.ParentId != null).Id).ToHashSet();
            while (store.Bookmarks.RemoveAll(n => deleted.Contains(n.Id)) > 0) // and what they held
                deleted = store.Bookmarks.Where(n => n.ParentId is { } parent && deleted.Contains(parent)).Select(n => n.Id).ToHashSet();
        }
        return Task.CompletedTask;
    }
    public Task UpdateBookmark(RequestContext context, int itemNodeNodeId, string rvName, string rvNote)
    {
        lock (store)
        {
            var node = OwnBookmarkNode(context, itemNodeNodeId, n => !n.IsFolder);
            (node.Name, node.Note) = (FreeBookmarkName(context, node.ParentId!.Value, rvName, node), rvNote ?? "");
        }
        return Task.CompletedTask;
    }
    public Task<string> SuggestBookmarkName(RequestContext context, int configurationId)
    {
        lock (store)
        {
            var configuration = store.Configurations.FirstOrDefault(c => c.Id == configurationId);
            var model = store.Models.FirstOrDefault(m => m.Id == VisibleVersion(context, configuration?.VersionId)?.ModelId) ?? throw new RpcObjectNotFoundException();
            return Task.FromResult($"{model.DisplayName ?? model.Name}, configuration {configurationId}");
        }
    }
    public Task MoveBookmarkNodes(RequestContext context, int targetFolderId, List<int> nodesToMove)
    {
        lock (store)
        {
            var target = OwnBookmarkNode(context, targetFolderId, n => n.IsFolder);
            foreach (var node in nodesToMove.Select(id => OwnBookmarkNode(context, id, n => n.ParentId != null)))
            {
                for (var folder = target; folder != null; folder = store.Bookmarks.FirstOrDefault(n => n.Id == folder.ParentId))
                    if (folder == node)
                        throw new InvalidOperationException("A folder can't be moved into itself.");
                node.Name = FreeBookmarkName(context, target.Id, node.Name, node);
                node.ParentId = target.Id;
            }
        }
        return Task.CompletedTask;
    }
    public Task<bool> TEMP_UseFitToView(RequestContext context, int configurationId) => Task.FromResult(store.Settings.UseFitToView);
    public Task<InventorSceneInfo_1_0_0> GetInventorSceneInfo(RequestContext context, int configurationId) => Task.FromResult(new InventorSceneInfo_1_0_0
    {
        GroundPlane = new() { RootPoint = new(0, 0, 0), FrontDirection = new(0, -1, 0), UpDirection = new(0, 0, 1) },
        Camera = new() { Position = new(0, -5, 1), Target = new(0, 1, 0), Up = new(0, 0, 1), IsPerspective = true },
    });

    /// <summary>The site of that name; no name is the Default site.</summary>
    private Store.Site? FindSite(string? site) => store.Sites.FirstOrDefault(s => string.Equals(s.Name, string.IsNullOrEmpty(site) ? "Default" : site, StringComparison.OrdinalIgnoreCase));

    /// <summary>The version, if its model is one the user may see.</summary>
    private Store.Version? VisibleVersion(RequestContext context, int? versionId) =>
        store.Versions.FirstOrDefault(v => v.Id == versionId && store.Models.Any(m => m.Id == v.ModelId && store.MaySee(context.User!, m)));

    /// <summary>Whether the model's access policy lists the file type or BOM of that id (in <paramref name="groupIds"/>)
    /// with a group of the user; a model without a policy, seen by administrators only, offers all.</summary>
    private bool Offered(RequestContext context, int modelId, Func<Store.ModelAccessPolicy, Dictionary<int, List<int>>> groupIds, int id) =>
        store.ModelAccessPolicies.FirstOrDefault(p => p.Id == store.Models.FirstOrDefault(m => m.Id == modelId)?.ModelAccessPolicyId) is not { } policy
        || groupIds(policy).TryGetValue(id, out var groups) && store.GroupsOf(context.User!).Any(g => groups.Contains(g.Id));

    private Task<StatusResponse<LoadModelResponse, string>> Loaded(Store.Version version, int? configurationId, string formJson) =>
        Task.FromResult<StatusResponse<LoadModelResponse, string>>(new LoadModelResponse
        {
            ModelId = version.ModelId,
            VersionId = version.Id,
            ConfigurationId = configurationId,
            OperatingVersionId = store.Models.First(m => m.Id == version.ModelId).OperatingVersionId,
            FormState = FormState.Create(formJson),
            SketchMaxLevelOfDetail = version.SketchMaxLevelOfDetail,
        });

    /// <summary>The stored configuration of the version with the form's input, else (unless only loading) a new one;
    /// null when the version isn't there for the user or the form can't be configured.</summary>
    private Store.Configuration? Configure(RequestContext context, int versionId, string formJson, bool isLoadingExisting)
    {
        var started = System.Diagnostics.Stopwatch.GetTimestamp();
        var formState = FormState.Create(formJson);
        var configuration = store.Configurations.FirstOrDefault(c => c.VersionId == versionId && c.InputKey == formState.FormInputKey);
        var cacheHit = configuration != null;
        if (VisibleVersion(context, versionId) is not { } version || !formState.CanConfigureModel || configuration == null && isLoadingExisting)
            return null;
        if (configuration == null)
        {
            configuration = new Store.Configuration
            {
                Id = store.NextId(store.Configurations),
                VersionId = versionId,
                FormJson = formJson,
                InputKey = formState.FormInputKey,
                CreatedBy = context.User!.Id,
                Created = DateTimeOffset.UtcNow,
            };
            store.Configurations.Add(configuration);
        }
        store.LogModelView(context.User!.Id, version.ModelId, versionId, configuration.Id, System.Diagnostics.Stopwatch.GetElapsedTime(started), cacheHit);
        return configuration;
    }

    /// <summary>The configuration, if its model is one the user may see, with its version.</summary>
    private (Store.Configuration Configuration, Store.Version Version) VisibleConfiguration(RequestContext context, int configurationId)
    {
        var configuration = store.Configurations.FirstOrDefault(c => c.Id == configurationId);
        return (configuration!, VisibleVersion(context, configuration?.VersionId) ?? throw new RpcObjectNotFoundException());
    }

    /// <summary>The paths of the drawings among a version's model files (<see cref="ModelFiles"/>).</summary>
    private static IEnumerable<string> Drawings(List<Store.StoredFile> modelFiles) => modelFiles.Select(f => f.FileName).Where(Outputs.IsDrawing);

    /// <summary>The configuration's drawing as a PDF (its path in the model with ".pdf" added), for the user; null when
    /// there is no such drawing for them.</summary>
    public byte[]? DrawingPdf(Store.User user, int configurationId, string pdfPath)
    {
        lock (store)
        {
            var configuration = store.Configurations.FirstOrDefault(c => c.Id == configurationId);
            var version = VisibleVersion(new RequestContext("en-US", 0, user), configuration?.VersionId);
            var drawing = version == null ? null : Drawings(ModelFiles(version)).FirstOrDefault(d => d + ".pdf" == pdfPath);
            return drawing == null ? null : DrawingPdf(version!, configuration!, drawing);
        }
    }

    /// <summary>The drawing's PDF: the drawing's and the model's names and the configuration's values.</summary>
    private byte[] DrawingPdf(Store.Version version, Store.Configuration configuration, string drawing)
    {
        var model = store.Models.First(m => m.Id == version.ModelId);
        return Outputs.Pdf([drawing, $"{model.DisplayName ?? model.Name}, version {version.VersionIndex}, configuration {configuration.Id}", "", .. Outputs.ValueLines(configuration.FormJson)]);
    }

    /// <summary>The BOM's table of the configuration: the columns that <paramref name="include"/> takes, a row for each
    /// part file of the version's model.</summary>
    private GetBomTableResponse BomTable(Store.Version version, Store.Configuration configuration, Store.Bom bom, Func<BomSettings.Column, bool> include) =>
        Outputs.BomTable(bom.Settings.Columns.Where(include).ToList(),
            ModelFiles(version).Select(f => f.FileName).Where(Outputs.IsPart).Select(p => (p, store.Parts.FirstOrDefault(s => s.VersionId == version.Id && s.Path == p)?.Quantity ?? 1)),
            configuration.FormJson);

    /// <summary>The files of the version's model: the uploaded assembly's (a zip or one file), else seed.json's parts,
    /// whose content the stand-in doesn't have, so it writes their path.</summary>
    private List<Store.StoredFile> ModelFiles(Store.Version version)
    {
        if (version.Assembly is not { } assembly)
            return store.Parts.Where(p => p.VersionId == version.Id).Select(p => new Store.StoredFile(p.Path, System.Text.Encoding.UTF8.GetBytes($"{p.Path} (seed.json's part)"))).ToList();
        if (!assembly.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            return [assembly];
        using var zip = new System.IO.Compression.ZipArchive(new MemoryStream(assembly.Bytes));
        return zip.Entries.Where(e => e.Name.Length > 0).Select(e =>
        {
            using var data = new MemoryStream();
            e.Open().CopyTo(data);
            return new Store.StoredFile(e.FullName, data.ToArray());
        }).ToList();
    }

    /// <summary>The configurator page's address on this server, as the calling request reached it.</summary>
    private string LinkBase()
    {
        var request = http.HttpContext!.Request;
        return $"{request.Scheme}://{request.Host}{request.PathBase}/configurator/";
    }

    /// <summary>The user's root folder of bookmarks, made on first use.</summary>
    private Store.BookmarkNode RootFolder(RequestContext context)
    {
        var root = store.Bookmarks.FirstOrDefault(n => n.UserId == context.User!.Id && n.ParentId == null);
        if (root == null)
            store.Bookmarks.Add(root = new Store.BookmarkNode { Id = store.NextId(store.Bookmarks), UserId = context.User!.Id, IsFolder = true });
        return root;
    }

    private GetBookmarksResponse.Node BookmarkNode(RequestContext context, Store.BookmarkNode node) => node.IsFolder
        ? new GetBookmarksResponse.FolderNode
        {
            NodeId = node.Id,
            Name = node.Name,
            Nodes = store.Bookmarks.Where(n => n.ParentId == node.Id).OrderBy(n => !n.IsFolder).ThenBy(n => n.Name, StringComparer.CurrentCultureIgnoreCase)
                .Select(n => BookmarkNode(context, n)).ToList(),
        }
        : new GetBookmarksResponse.ItemNode
        {
            NodeId = node.Id,
            Name = node.Name,
            Note = node.Note,
            // null once the configuration is gone, or its model is no longer for the user
            ConfigurationId = VisibleVersion(context, store.Configurations.FirstOrDefault(c => c.Id == node.ConfigurationId)?.VersionId) != null ? node.ConfigurationId : null,
        };

    /// <summary>The user's bookmark or folder of that id that <paramref name="allowed"/> lets through.</summary>
    private Store.BookmarkNode OwnBookmarkNode(RequestContext context, int id, Func<Store.BookmarkNode, bool> allowed)
    {
        RootFolder(context);
        return store.Bookmarks.FirstOrDefault(n => n.Id == id && n.UserId == context.User!.Id && allowed(n)) ?? throw new RpcObjectNotFoundException();
    }

    private Store.BookmarkNode AddBookmarkNode(RequestContext context, int parentFolderId, string name, bool isFolder, string note, int? configurationId)
    {
        var parent = OwnBookmarkNode(context, parentFolderId, n => n.IsFolder);
        var node = new Store.BookmarkNode
        {
            Id = store.NextId(store.Bookmarks),
            UserId = context.User!.Id,
            ParentId = parent.Id,
            IsFolder = isFolder,
            Name = FreeBookmarkName(context, parent.Id, name, null),
            Note = note ?? "",
            ConfigurationId = configurationId,
        };
        store.Bookmarks.Add(node);
        return node;
    }

    /// <summary>The trimmed name, when it isn't empty and no other node in the folder has it.</summary>
    private string FreeBookmarkName(RequestContext context, int folderId, string name, Store.BookmarkNode? node)
    {
        name = name?.Trim() ?? "";
        if (name.Length == 0)
            throw new ArgumentException("The name must not be empty.");
        if (store.Bookmarks.Any(n => n.ParentId == folderId && n != node && string.Equals(n.Name, name, StringComparison.CurrentCultureIgnoreCase)))
            throw new InvalidOperationException($"The folder already holds a bookmark or folder named '{name}'.");
        return name;
    }

    /// <summary>Sets the control's error text when its value is outside its own limits; the form can be configured
    /// while no control has an error.</summary>
    private static void CheckLimits(ConfiguratorForm_1_0_0 form, ValueControl control)
    {
        control.ErrorText = control switch
        {
            NumericControl n when n.Value < n.MinValue => Invariant($"The value must be at least {n.MinValue} {n.Units}").TrimEnd() + ".",
            NumericControl n when n.Value > n.MaxValue => Invariant($"The value must be at most {n.MaxValue} {n.Units}").TrimEnd() + ".",
            SingleSelectControl s when !s.GetOptionsAsObjects().Any(o => Equals(o.Value, s.GetValueAsObject())) => "The value is not one of the options.",
            _ => null,
        };
        form.CanConfigureModel = form.AllControls().OfType<ValueControl>().All(c => c.ErrorText == null);
    }

    private TopbarLayout TopbarLayout() => new() { Title = store.Settings.TopbarTitle, ImageKey = store.Settings.TopbarImageKey };
}
