// Stand-in server: the configurator's calls, on the in-memory store.
using MELDERIA.Configurator.DataFormats.Forms;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Server.Api.Configurator.Form;

namespace IxvoRa.Configurator.Server.Apis;

public class ConfiguratorApi(Store store) : IConfiguratorApi<RequestContext>
{
    public Task<int?> TryGetSiteByName(RequestContext context, string site) => Task.FromResult(FindSite(site)?.Id);
    public Task<GetAvailableModelsResponse> GetAvailableModels(RequestContext context, int siteId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<GetAvailableExportFileTypesResponse> GetAvailableExportFileTypes(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<GetAvailableDownloadFileTypesResponse> GetAvailableDownloadFileTypes(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<StatusResponse<LoadModelResponse, string>> LoadConfiguration(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<StatusResponse<LoadModelResponse, string>> LoadModel(RequestContext context, int modelId, int? versionId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<StatusResponse<FormState>> OnControlChanged(RequestContext context, int versionId, string configuratorFormState, string triggerControlId, string valueAsString) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<StatusResponse<SketchModel>> OnGenerateSketch(RequestContext context, int versionId, string formJson, int levelOfDetail) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<StatusResponse<CreateConfigurationResponse>> GetOrCreateConfiguration(RequestContext context, int versionId, string configuratorFormState, bool isLoadingExisting) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<GetConfigurationDrawingsResponse> GetConfigurationDrawings(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<StatusResponse<string>> Download(RequestContext context, CreateDownloadRequest request) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<StatusResponse<int>> AttemptVersionUpgrade(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<GetAvailableBomsResponse> GetAvailableBoms(RequestContext context, int modelId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<GetBomTableResponse> GetBomTable(RequestContext context, int configurationId, int bomId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<string> GetConfigurationLink(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<string> GetVersionLink(RequestContext context, int versionId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<string> GetConfiguratorLinkBase(RequestContext context) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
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
    public Task<ModelViewInfo> GetModelViewInfo(RequestContext context, int modelId, int? versionId, int? configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<TopbarLayout> GetTopbarLayout(RequestContext context) => Task.FromResult(TopbarLayout());
    public Task<GetBookmarksResponse> GetBookmarks(RequestContext context) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<int> CreateBookmark(RequestContext context, int parentFolderId, string name, string note, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<int> CreateBookmarkFolder(RequestContext context, int parentFolderId, string name) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task RenameBookmarkNode(RequestContext context, int nodeId, string newName) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task DeleteBookmarkNodes(RequestContext context, List<int> nodesToDelete) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task UpdateBookmark(RequestContext context, int itemNodeNodeId, string rvName, string rvNote) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<string> SuggestBookmarkName(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task MoveBookmarkNodes(RequestContext context, int targetFolderId, List<int> nodesToMove) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<bool> TEMP_UseFitToView(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)
    public Task<InventorSceneInfo_1_0_0> GetInventorSceneInfo(RequestContext context, int configurationId) => throw new NotImplementedException(); // Steps 12-13 (issues 13-14)

    private Store.Site? FindSite(string site) => store.Sites.FirstOrDefault(s => string.Equals(s.Name, site, StringComparison.OrdinalIgnoreCase));

    private TopbarLayout TopbarLayout() => new() { Title = store.Settings.TopbarTitle, ImageKey = store.Settings.TopbarImageKey };
}
