/*
 * Declares the end-user configurator calls: site and model lookup, loading models or saved
 * configurations, form updates when a control changes, sketch generation, configuration creation,
 * drawings, downloads, version upgrade, BOM tables, links, site options, topbar layout and
 * bookmarks. The interface carries the BlazorRpcGenerateInterop attribute, and several methods
 * also carry BlazorRpcPolling.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using MELDERIA.Configurator.DataFormats;
using MELDERIA.Configurator.DataFormats.Forms;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator.Form;

#pragma warning disable CS0109
namespace IxvoRa.Configurator.Server.Api.Configurator;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IConfiguratorApi
{
    Task<int?> TryGetSiteByName(string site);
    Task<GetAvailableModelsResponse> GetAvailableModels(int siteId);
    /// <summary>
    /// Obsolete makes each call to this method raise a warning at build time;
    /// GetAvailableDownloadFileTypes takes the same configurationId.
    /// </summary>
    [Obsolete]
    Task<GetAvailableExportFileTypesResponse> GetAvailableExportFileTypes(int configurationId);
    Task<GetAvailableDownloadFileTypesResponse> GetAvailableDownloadFileTypes(int configurationId);

    /// <summary>
    /// BlazorRpcPolling marks eight methods here: both loads, sketch, configuration creation,
    /// drawings, download, version upgrade and BOM table. The two loads report their errors as a
    /// string.
    /// </summary>
    [BlazorRpcPolling]
    Task<StatusResponse<LoadModelResponse, string>> LoadConfiguration(int configurationId);

    [BlazorRpcPolling]
    Task<StatusResponse<LoadModelResponse, string>> LoadModel(int modelId, int? versionId);

    /// <summary>
    /// The form state travels as a string together with the triggering control id and its value as
    /// text, and the reply wraps a FormState.
    /// </summary>
    Task<StatusResponse<FormState>> OnControlChanged(int versionId, string configuratorFormState, string triggerControlId, string valueAsString);
    
    [BlazorRpcPolling]
    Task<StatusResponse<SketchModel>> OnGenerateSketch(int versionId, string formJson, int levelOfDetail);

    [BlazorRpcPolling]
    Task<StatusResponse<CreateConfigurationResponse>> GetOrCreateConfiguration(int versionId, string configuratorFormState, bool isLoadingExisting);

    [BlazorRpcPolling]
    Task<GetConfigurationDrawingsResponse> GetConfigurationDrawings(int configurationId);

    [BlazorRpcPolling]
    Task<StatusResponse<string>> Download(CreateDownloadRequest request);

    [BlazorRpcPolling]
    Task<StatusResponse<int>> AttemptVersionUpgrade(int configurationId);

    Task<GetAvailableBomsResponse> GetAvailableBoms(int modelId);

    [BlazorRpcPolling]
    Task<GetBomTableResponse> GetBomTable(int configurationId, int bomId);

    Task<string> GetConfigurationLink(int configurationId);
    Task<string> GetVersionLink(int versionId);
    Task<string> GetConfiguratorLinkBase();
    Task<SiteOptions> GetSiteOptions(string site);
    /// <summary>
    /// versionId and configurationId are nullable, so only modelId is required.
    /// </summary>
    Task<ModelViewInfo> GetModelViewInfo(int modelId, int? versionId, int? configurationId);
    
    Task<TopbarLayout> GetTopbarLayout();
    
    Task<GetBookmarksResponse> GetBookmarks();
    /// <summary>
    /// Bookmark nodes sit in folders: creation takes a parentFolderId, and MoveBookmarkNodes takes
    /// a target folder id and a List&lt;int&gt; of node ids.
    /// </summary>
    Task<int> CreateBookmark(int parentFolderId, string name, string note, int configurationId);
    Task<int> CreateBookmarkFolder(int parentFolderId, string name);
    Task RenameBookmarkNode(int nodeId, string newName);
    Task DeleteBookmarkNodes(List<int> nodesToDelete);
    Task UpdateBookmark(int itemNodeNodeId, string rvName, string rvNote);
    Task<string> SuggestBookmarkName(int configurationId);
    Task MoveBookmarkNodes(int targetFolderId, List<int> nodesToMove);
    
    Task<bool> TEMP_UseFitToView(int configurationId);
    Task<InventorSceneInfo_1_0_0> GetInventorSceneInfo(int configurationId);
}
