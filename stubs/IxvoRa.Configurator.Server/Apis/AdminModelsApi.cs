// Stand-in server: the admin's models, in memory. Here only the call that the sites dialog makes; Step 7 adds the rest.
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminModelsApi(Store store) : IAdminModelsApi<RequestContext>
{
    public Task<CreateVersionBeginResponse> CreateVersionBegin(RequestContext context) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<CreateModelResponse> CreateModel(RequestContext context, ModelDialogData dialogData) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task DeleteModels(RequestContext context, int[] modelIds) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<ModelDialogData> EditModel_Begin(RequestContext context, int modelId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<EditModelSaveResponse> EditModel_Save(RequestContext context, int modelId, ModelDialogData dialogData) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<CreateVersionResponse> CreateModelVersion(RequestContext context, CreateVersionRequest request) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetVersionResponse> GetVersion(RequestContext context, int versionId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task UpdateVersion(RequestContext context, int versionId, UpdateVersionRequest request) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelsResponse> GetModels(RequestContext context) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelVersionsResponse> GetModelVersions(RequestContext context, int modelId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelVersionResponse> GetModelVersion(RequestContext context, int modelVersionId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task Versions_SetOperating(RequestContext context, int modelId, int versionId, bool operating) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task Versions_Delete(RequestContext context, int modelId, int[] versionsToDelete) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelVersionErrorsResponse> GetAllModelVersionErrors(RequestContext context) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<int> GetAllModelVersionErrorsCount(RequestContext context) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelVersionErrorsResponse> GetModelErrors(RequestContext context, int versionId, int? configurationId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelVersionErrorResponse> GetModelError(RequestContext context, int errorId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelVersionWorkItemsResponse> GetWorkItems(RequestContext context, int versionId, int? configurationId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModels(RequestContext context, int[] ids) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelVersions(RequestContext context, int[] ids) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<LogicEngineUploadResponse> HandleLogicEngineUpload(RequestContext context, string uploadId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<AssemblyUploadResponse> HandleAssemblyUpload(RequestContext context, string uploadId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<GetModelVersionConfigurationsResponse> GetModelVersionConfigurations(RequestContext context, int versionId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<string> GetConfigurationErrorMessage(RequestContext context, int configurationId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<string> DownloadAssemblyZip(RequestContext context, int versionId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<string> DownloadCustomLogicEngineZip(RequestContext context, int versionId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<string> GetWorkItemReport(RequestContext context, int workItemId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<string> UploadToImage(RequestContext context, string uploadId) => throw new NotImplementedException(); // Step 7 (issue 8)
    public Task<string[]> GetAvailableModelFilterTags(RequestContext context) => Task.FromResult(store.ModelFilterTags.Select(t => t.Name).ToArray());
}
