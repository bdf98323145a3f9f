/*
 * Declares the admin surface for models and their versions: model create, edit and delete, version
 * creation and update, operating flags, error and work-item queries, upload handling and
 * downloads. The first interface carries the BlazorRpcGenerateInterop attribute, and the second
 * repeats each method with a TContext argument in front. Several operations come in pairs that
 * share ids or types, such as EditModel_Begin returning the ModelDialogData that EditModel_Save
 * takes back. The upload handlers take a string uploadId.
 */
using System.Threading.Tasks;
using BlazorRpc.Core.Types;

namespace IxvoRa.Configurator.Server.Api.Admin.Models;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminModelsApi
{
    Task<CreateVersionBeginResponse> CreateVersionBegin();

    Task<CreateModelResponse> CreateModel(ModelDialogData dialogData);

    Task DeleteModels(int[] modelIds);

    /// <summary>
    /// EditModel_Begin returns a ModelDialogData for modelId, and EditModel_Save takes that same
    /// type with the same modelId, so one dialog object can make the round trip.
    /// </summary>
    Task<ModelDialogData> EditModel_Begin(int modelId);

    Task<EditModelSaveResponse> EditModel_Save(int modelId, ModelDialogData dialogData);

    Task<CreateVersionResponse> CreateModelVersion(CreateVersionRequest request);

    Task<GetVersionResponse> GetVersion(int versionId);

    Task UpdateVersion(int versionId, UpdateVersionRequest request);

    Task<GetModelsResponse> GetModels();

    Task<GetModelVersionsResponse> GetModelVersions(int modelId);

    Task<GetModelVersionResponse> GetModelVersion(int modelVersionId);

    /// <summary>
    /// Both modelId and versionId are passed, naming the version within its model, and operating
    /// carries the new true or false value.
    /// </summary>
    Task Versions_SetOperating(int modelId, int versionId, bool operating);

    /// <summary>
    /// Takes one modelId and an array of version ids, the same int[] shape that
    /// GetConfirmDeleteInfoForModelVersions accepts.
    /// </summary>
    Task Versions_Delete(int modelId, int[] versionsToDelete);

    Task<GetModelVersionErrorsResponse> GetAllModelVersionErrors();

    /// <summary>
    /// Returns only an int, so a caller can show a count without fetching the full
    /// GetModelVersionErrorsResponse.
    /// </summary>
    Task<int> GetAllModelVersionErrorsCount();

    /// <summary>
    /// configurationId is nullable, so a caller may pass null and give only versionId; GetWorkItems
    /// takes the same pair.
    /// </summary>
    Task<GetModelVersionErrorsResponse> GetModelErrors(int versionId, int? configurationId);

    Task<GetModelVersionErrorResponse> GetModelError(int errorId);

    Task<GetModelVersionWorkItemsResponse> GetWorkItems(int versionId, int? configurationId);

    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModels(int[] ids);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelVersions(int[] ids);

    Task<string[]> GetAvailableModelFilterTags();
    
    /// <summary>
    /// Both upload handlers, like UploadToImage, take only a string uploadId; no file bytes pass
    /// through these signatures.
    /// </summary>
    Task<LogicEngineUploadResponse> HandleLogicEngineUpload(string uploadId);
    Task<AssemblyUploadResponse> HandleAssemblyUpload(string uploadId);
    
    Task<GetModelVersionConfigurationsResponse> GetModelVersionConfigurations(int versionId);

    Task<string> GetConfigurationErrorMessage(int configurationId);
    
    /// <summary>
    /// DownloadAssemblyZip and DownloadCustomLogicEngineZip each return a string per versionId
    /// rather than a byte array or stream.
    /// </summary>
    Task<string> DownloadAssemblyZip(int versionId);

    Task<string> DownloadCustomLogicEngineZip(int versionId);

    Task<string> GetWorkItemReport(int workItemId);
    
    Task<string> UploadToImage(string uploadId);
}

/// <summary>
/// Each method here matches one above with TContext added as the first argument; because of the in
/// modifier, an implementation for a base context also serves derived ones.
/// </summary>
public interface IAdminModelsApi<in TContext>
{
    Task<CreateVersionBeginResponse> CreateVersionBegin(TContext context);

    Task<CreateModelResponse> CreateModel(TContext context, ModelDialogData dialogData);

    Task DeleteModels(TContext context, int[] modelIds);

    Task<ModelDialogData> EditModel_Begin(TContext context, int modelId);

    Task<EditModelSaveResponse> EditModel_Save(TContext context, int modelId, ModelDialogData dialogData);

    Task<CreateVersionResponse> CreateModelVersion(TContext context, CreateVersionRequest request);

    Task<GetVersionResponse> GetVersion(TContext context, int versionId);

    Task UpdateVersion(TContext context, int versionId, UpdateVersionRequest request);

    Task<GetModelsResponse> GetModels(TContext context);

    Task<GetModelVersionsResponse> GetModelVersions(TContext context, int modelId);

    Task<GetModelVersionResponse> GetModelVersion(TContext context, int modelVersionId);

    Task Versions_SetOperating(TContext context, int modelId, int versionId, bool operating);

    Task Versions_Delete(TContext context, int modelId, int[] versionsToDelete);

    Task<GetModelVersionErrorsResponse> GetAllModelVersionErrors(TContext context);

    Task<int> GetAllModelVersionErrorsCount(TContext context);

    Task<GetModelVersionErrorsResponse> GetModelErrors(TContext context, int versionId, int? configurationId);

    Task<GetModelVersionErrorResponse> GetModelError(TContext context, int errorId);

    Task<GetModelVersionWorkItemsResponse> GetWorkItems(TContext context, int versionId, int? configurationId);

    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModels(TContext context, int[] ids);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelVersions(TContext context, int[] ids);

    Task<string[]> GetAvailableModelFilterTags(TContext context);
    
    Task<LogicEngineUploadResponse> HandleLogicEngineUpload(TContext context, string uploadId);
    Task<AssemblyUploadResponse> HandleAssemblyUpload(TContext context, string uploadId);
    
    Task<GetModelVersionConfigurationsResponse> GetModelVersionConfigurations(TContext context, int versionId);

    Task<string> GetConfigurationErrorMessage(TContext context, int configurationId);
    
    Task<string> DownloadAssemblyZip(TContext context, int versionId);

    Task<string> DownloadCustomLogicEngineZip(TContext context, int versionId);

    Task<string> GetWorkItemReport(TContext context, int workItemId);
    
    Task<string> UploadToImage(TContext context, string uploadId);
}
