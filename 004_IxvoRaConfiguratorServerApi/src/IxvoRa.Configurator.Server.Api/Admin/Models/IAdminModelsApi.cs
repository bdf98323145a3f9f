using System.Threading.Tasks;
using BlazorRpc.Core.Types;

namespace IxvoRa.Configurator.Server.Api.Admin.Models;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminModelsApi
{
    Task<CreateVersionBeginResponse> CreateVersionBegin();

    Task<CreateModelResponse> CreateModel(ModelDialogData dialogData);

    Task DeleteModels(int[] modelIds);

    Task<ModelDialogData> EditModel_Begin(int modelId);

    Task<EditModelSaveResponse> EditModel_Save(int modelId, ModelDialogData dialogData);

    Task<CreateVersionResponse> CreateModelVersion(CreateVersionRequest request);

    Task<GetVersionResponse> GetVersion(int versionId);

    Task UpdateVersion(int versionId, UpdateVersionRequest request);

    Task<GetModelsResponse> GetModels();

    Task<GetModelVersionsResponse> GetModelVersions(int modelId);

    Task<GetModelVersionResponse> GetModelVersion(int modelVersionId);

    Task Versions_SetOperating(int modelId, int versionId, bool operating);

    Task Versions_Delete(int modelId, int[] versionsToDelete);

    Task<GetModelVersionErrorsResponse> GetAllModelVersionErrors();

    Task<int> GetAllModelVersionErrorsCount();

    Task<GetModelVersionErrorsResponse> GetModelErrors(int versionId, int? configurationId);

    Task<GetModelVersionErrorResponse> GetModelError(int errorId);

    Task<GetModelVersionWorkItemsResponse> GetWorkItems(int versionId, int? configurationId);

    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModels(int[] ids);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelVersions(int[] ids);

    Task<string[]> GetAvailableModelFilterTags();
    
    Task<LogicEngineUploadResponse> HandleLogicEngineUpload(string uploadId);
    Task<AssemblyUploadResponse> HandleAssemblyUpload(string uploadId);
    
    Task<GetModelVersionConfigurationsResponse> GetModelVersionConfigurations(int versionId);

    Task<string> GetConfigurationErrorMessage(int configurationId);
    
    Task<string> DownloadAssemblyZip(int versionId);

    Task<string> DownloadCustomLogicEngineZip(int versionId);

    Task<string> GetWorkItemReport(int workItemId);
    
    Task<string> UploadToImage(string uploadId);
}
