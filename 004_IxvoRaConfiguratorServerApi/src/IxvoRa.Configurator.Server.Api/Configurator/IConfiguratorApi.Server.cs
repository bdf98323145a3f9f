using System.Collections.Generic;
using System.Threading.Tasks;
using MELDERIA.Configurator.DataFormats.Forms;
using MELDERIA.Configurator.Geometry;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator.Form;

namespace IxvoRa.Configurator.Server.Api.Configurator
{
    /// <summary>
    /// The API contract for the configurator.
    /// The type parameter, TContext, informs the interop layer of the type that will be provided as an argument to each call from the client.
    /// The type parameter in this case is generic but in our specific usage we are providing an implementation-specific context type.
    /// </summary>
    public interface IConfiguratorApi<in TContext>
    {
        /// <summary>
        /// Attempts to get the site ID for the provided site name.
        /// The site ID is found by searching the Core Model Definitions database for a defined site that exactly matches the input site name.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="site">The site name to lookup. This was likely pulled from the CURRENT_PLANT variable.</param>
        Task<int?> TryGetSiteByName(TContext context, string site);
        /// <summary>
        /// Returns the list of models for the indicated site.
        /// </summary>
        /// <param name="siteId">The provided site value should typically be the result of a call to TryGetSiteByName.</param>
        Task<GetAvailableModelsResponse> GetAvailableModels(TContext context, int siteId);

        /// <summary>
        /// Returns the list of available export file types for a given configurationId
        /// </summary>
        /// <param name="context">Application context</param>
        /// <param name="configurationId">The Configuration Id</param>
        /// <returns>The available attachment file types.</returns>
        Task<GetAvailableExportFileTypesResponse> GetAvailableExportFileTypes(TContext context, int configurationId);

        /// <summary>
        /// Returns the list of available download file types for a given configurationId
        /// </summary>
        /// <param name="context">Application context</param>
        /// <param name="configurationId">The Configuration Id</param>
        /// <returns>The available download file types.</returns>
        Task<GetAvailableDownloadFileTypesResponse> GetAvailableDownloadFileTypes(TContext context, int configurationId);

        /// <summary>
        /// Loads and returns the ConfiguratorForm state for the provided configuration.
        /// Also returns the PdfViewInfo which contains the paths to the PDF attachments for the configuration.
        /// </summary>
        /// <param name="configurationId">The ID of the configuration to load. If the configuration does not exist an error will be returned.</param>
        Task<StatusResponse<LoadModelResponse, string>> LoadConfiguration(TContext context, int configurationId);

        /// <summary>
        /// Loads and returns the ConfiguratorForm state for the default configuration form of the provided model.
        /// Also returns the sketch lines used to preview a model on the configurator.
        /// If versionId is null the latest version is loaded.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="modelId">The ID of the model that the form will be generated for.</param>
        /// <param name="versionId">If provided, the specific version of the model to load the form for.</param>
        Task<StatusResponse<LoadModelResponse, string>> LoadModel(TContext context, int modelId, int? versionId);

        /// <summary>
        /// Executes all logic related to a change of a value on the configurator form.
        /// Returns the updated state of the configurator form.
        /// </summary>
        /// <param name="versionId">The version of the CoreModelDefinition that the form is defined for.</param>
        /// <param name="configuratorFormState">The current state of the configurator form.</param>
        /// <param name="triggerControlId">The ID of the control that triggered the change.</param>
        /// <param name="valueAsString">The value passed when the change event happened for the control that triggered the change.
        /// This is required for generic server code to handle change events without having to be aware of the specific form that it is handling change events for.</param>
        Task<StatusResponse<FormState>> OnControlChanged(TContext context, int versionId, string configuratorFormState, string triggerControlId, string valueAsString);
        
        /// <summary>
        /// Executes all logic related to generating a sketch for preview purposes.
        /// </summary>
        Task<StatusResponse<SketchModel>> OnGenerateSketch(TContext context, int versionId, string formJson, int levelOfDetail);

        /// <summary>
        /// Gets or creates a configuration.
        /// If isLoadingExisting is false a new configuration will be created, attachments will be generated, and the ID will be returned.
        /// If isLoadingExisting is true an existing configuration will be loaded, and the ID for it will be returned.
        /// </summary>
        Task<StatusResponse<CreateConfigurationResponse>> GetOrCreateConfiguration(TContext context, int versionId, string configuratorFormState, bool isLoadingExisting);

        /// <summary>
        /// Gets all drawing revisions associated with the specified configuration
        /// The api is designed so that a configuration typically only has one "drawing" (which relates to a single .idw.pdf in the AWS bucket. However we actually store drawings in an array, operating on the assumption that for a model a configuration may need to have multiple idw's in the bucket (versus only one). Furthermore, an Idw may be re-generated, effectively replacing the previous version. In the end, the intent of the attachment options and the drawings array is to be able to track the idw's that are in our bucket for a given configuration
        /// </summary>
        Task<GetConfigurationDrawingsResponse> GetConfigurationDrawings(TContext context, int configurationId);

        /// <summary>
        /// Returns the filesystem path for the generated download package.
        /// If the chosen configuration and revision name already exists, then an iterative trailing _# is appended (where # is the number).
        /// This revision name then brands the packge and the downloaded file. E.g: 
        /// Chosen name: "MyRev_34" - Existing names: "MyRev_34", "MyRev_34_1", "MyRev_34_2"
        /// This will result in the folder MyRev_34_3, and the downloaded file name MyRev_34_3.zip
        /// 
        /// The same process is applied to the saved name versus the requested name.
        /// Saved file names being updated like this improves the automatic traceability of imported files into CPQ.
        /// </summary>
        /// <param name="request">The CreateDownloadRequest containing the request metadata required to download a configuration export(s).</param>
        Task<StatusResponse<string>> Download(TContext context, CreateDownloadRequest request);

        /// <summary>
        /// Returns if the configuration version was successfully or not override to the latest version.
        /// </summary>
        /// <param name="configurationId">The configuration Id</param>
        Task<StatusResponse<int>> AttemptVersionUpgrade(TContext context, int configurationId);

        /// <summary>
        /// Returns the available BOMs and their controls for the provided model.
        /// </summary>
        Task<GetAvailableBomsResponse> GetAvailableBoms(TContext context, int modelId);

        /// <summary>
        /// Returns the BOM table for the specified configuration and BOM.
        /// </summary>
        Task<GetBomTableResponse> GetBomTable(TContext context, int configurationId, int bomId);

        /// <summary>
        /// Gets the bookmark link for the configuration
        /// </summary>
        /// <param name="configurationId">The configuration Id</param>
        Task<string> GetConfigurationLink(TContext context, int configurationId);

        /// <summary>
        /// Gets the bookmark link for the version but not the configuration
        /// </summary>
        /// <param name="versionId">The version Id</param>
        Task<string> GetVersionLink(TContext context, int versionId);

        /// <summary>
        /// Gets the front of the URL of the configurator.
        /// </summary>
        Task<string> GetConfiguratorLinkBase(TContext context);

        /// <summary>
        /// Returns the site-specific options for the provided site.
        /// The site ID is found by searching the Core Model Definitions database for a defined site that exactly matches the input site name.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="site">The site name to lookup. This was likely pulled from the CURRENT_PLANT variable.</param>
        Task<SiteOptions> GetSiteOptions(TContext context, string site);

        /// <summary>
        /// Returns ModelViewInfo for the 3d viewer client to consume.
        /// This includes information about where it should load the model from and the model's previous state.
        /// versionId is required only for new configurations (configurationId is undefined) where the client has not previously opened Inventor.
        /// </summary>
        /// <param name="modelId">The model to return model view info for.</param>
        /// <param name="versionId">The version to return model view info for.</param>
        /// <param name="configurationId">The configuration to return model view info for.</param>
        Task<ModelViewInfo> GetModelViewInfo(TContext context, int modelId, int? versionId, int? configurationId);
        
        /// <summary>
        /// Gets the layout as specified by the user as configurator data or the default site layout
        /// </summary>
        Task<TopbarLayout> GetTopbarLayout(TContext context);

        /// <summary>
        /// Gets bookmarks (bookmark tree) for based on the current user in context
        /// </summary>
        Task<GetBookmarksResponse> GetBookmarks(TContext context);

        /// <summary>
        /// Creates a new bookmark
        /// </summary>
        /// <param name="parentFolderId">The parent folder of the new bookmark</param>
        /// <param name="name">The name of the bookmark</param>
        /// <param name="note">The note of the bookmark</param>
        /// <param name="configurationId">The configuration of the bookmark</param>
        /// <returns>The newly created Id or 0 if the operation failed</returns>
        Task<int> CreateBookmark(TContext context, int parentFolderId, string name, string note, int configurationId);

        /// <summary>
        /// Creates a new bookmark folder
        /// </summary>
        /// <param name="parentFolderId">The parent bookmark folder</param>
        /// <param name="name">The name of the bookmark folder</param>
        /// <returns>The newly created Id or 0 if the operation failed</returns>
        Task<int> CreateBookmarkFolder(TContext context, int parentFolderId, string name);

        /// <summary>
        /// Renames a bookmark folder or a bookmark
        /// </summary>
        /// <param name="nodeId">The ID of the bookmark node</param>
        /// <param name="newName">The new name of the bookmark</param>
        Task RenameBookmarkNode(TContext context, int nodeId, string newName);

        /// <summary>
        /// Deletes a bookmark folder, bookmark, or both (recursively: the parent and all children)
        /// </summary>
        /// <param name="nodesToDelete">The list of node IDs to operate on the recursive deletion</param>
        Task DeleteBookmarkNodes(TContext context, List<int> nodesToDelete);

        /// <summary>
        /// Renames and re-notes a bookmark
        /// </summary>
        /// <param name="itemNodeNodeId">The ID of the bookmark node that has the RevisionNode preceeded by the letter I (item) that is the response for a PurchaseOption</param>
        /// <param name="rvName">The new name of the bookmark - may be the same as before (def. choice mostly)</param>
        /// <param name="rvNote">The new note for the bookmark</param>
        Task UpdateBookmark(TContext context, int itemNodeNodeId, string rvName, string rvNote);

        
        /// <summary>
        /// Suggests a bookmark name (really just the configuration name which is always unique)
        /// </summary>
        /// <param name="configurationId">The ID of the configuration</param>
        /// <returns>The suggested name as a string</returns>
        Task<string> SuggestBookmarkName(TContext context, int configurationId);

        /// <summary>
        /// Moves bookmark folder and/or bookmarks
        /// </summary>
        /// <param name="targetFolderId">The target folder to move the nodes to</param>
        /// <param name="nodesToMove">The list of ids of the nodes (folders/bookmarks) to move</param>
        Task MoveBookmarkNodes(TContext context, int targetFolderId, List<int> nodesToMove);

        /// <summary>
        /// Tells the client if it should use the fit to view command func or not
        /// </summary>
        /// <returns>true if it should use fit to view, false otherwise</returns>
        Task<bool> TEMP_UseFitToView(TContext context, int configurationId);

        /// <summary>
        /// Returns the default grid for the client to render.
        /// </summary>
        /// <param name="configurationId">The configuration to return the default grid for.</param>
        Task<InventorSceneInfo_1_0_0> GetInventorSceneInfo(TContext context, int configurationId);
    }
}
