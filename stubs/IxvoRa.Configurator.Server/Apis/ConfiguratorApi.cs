// Stand-in server: the configurator's calls, on the in-memory store.
// The model's logic engine, which on the real server runs the version's form logic on every change, is not here:
// OnControlChanged only sets the value through ConfiguratorForm_1_0_0 and checks it against the control's own limits
// (a numeric's min and max, a select's options). Nor is Inventor on Autodesk's cloud: a configuration is the stored
// form, OnGenerateSketch gives an empty sketch at each level of detail and GetInventorSceneInfo a plain scene (the
// ground plane at the origin, the camera in front of it).
// Each configuration loaded or made goes to the statistics' model-view log (Store.LogModelView, Step 11).
using MELDERIA.Configurator.DataFormats.Forms;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Server.Api.Configurator.Form;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;
using static System.FormattableString;

namespace IxvoRa.Configurator.Server.Apis;

public class ConfiguratorApi(Store store) : IConfiguratorApi<RequestContext>
{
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
    public Task<GetAvailableExportFileTypesResponse> GetAvailableExportFileTypes(RequestContext context, int configurationId) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<GetAvailableDownloadFileTypesResponse> GetAvailableDownloadFileTypes(RequestContext context, int configurationId) => throw new NotImplementedException(); // Step 13 (issue 14)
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
            return Loaded(version, null, version.Form.Serialize());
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
    public Task<GetConfigurationDrawingsResponse> GetConfigurationDrawings(RequestContext context, int configurationId) => Task.FromResult(new GetConfigurationDrawingsResponse { Drawings = [] }); // Step 13 (issue 14) makes the drawings
    public Task<StatusResponse<string>> Download(RequestContext context, CreateDownloadRequest request) => throw new NotImplementedException(); // Step 13 (issue 14)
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
    public Task<GetAvailableBomsResponse> GetAvailableBoms(RequestContext context, int modelId) => Task.FromResult(new GetAvailableBomsResponse { Boms = [] }); // Step 13 (issue 14) lists the BOMs
    public Task<GetBomTableResponse> GetBomTable(RequestContext context, int configurationId, int bomId) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<string> GetConfigurationLink(RequestContext context, int configurationId) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<string> GetVersionLink(RequestContext context, int versionId) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<string> GetConfiguratorLinkBase(RequestContext context) => throw new NotImplementedException(); // Step 13 (issue 14)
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
            var version = store.Versions.FirstOrDefault(v => v.Id == (store.Configurations.FirstOrDefault(c => c.Id == configurationId)?.VersionId
                ?? versionId ?? store.Models.FirstOrDefault(m => m.Id == modelId)?.OperatingVersionId)) ?? throw new RpcObjectNotFoundException();
            return Task.FromResult(new ModelViewInfo { ModelId = version.ModelId, VersionId = version.Id, ViewerSettings = version.ViewerSettings, HasInventorModel = version.HasInventorModel });
        }
    }
    public Task<TopbarLayout> GetTopbarLayout(RequestContext context) => Task.FromResult(TopbarLayout());
    public Task<GetBookmarksResponse> GetBookmarks(RequestContext context) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<int> CreateBookmark(RequestContext context, int parentFolderId, string name, string note, int configurationId) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<int> CreateBookmarkFolder(RequestContext context, int parentFolderId, string name) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task RenameBookmarkNode(RequestContext context, int nodeId, string newName) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task DeleteBookmarkNodes(RequestContext context, List<int> nodesToDelete) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task UpdateBookmark(RequestContext context, int itemNodeNodeId, string rvName, string rvNote) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<string> SuggestBookmarkName(RequestContext context, int configurationId) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task MoveBookmarkNodes(RequestContext context, int targetFolderId, List<int> nodesToMove) => throw new NotImplementedException(); // Step 13 (issue 14)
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
                Id = store.Configurations.Select(c => c.Id).DefaultIfEmpty().Max() + 1,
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
