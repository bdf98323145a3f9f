/*
 * Declares admin usage queries: model-view logs in several groupings, plus storage and Forge
 * usage. The first interface carries the BlazorRpcGenerateInterop attribute, and the generic one
 * adds a leading TContext to the same methods and parameters.
 */
using System.Threading.Tasks;
using BlazorRpc.Core.Types;

namespace IxvoRa.Configurator.Server.Api.Admin.Usage;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminUsageApi
{
    /// <summary>
    /// Each log query has its own request and response type, so the grouping (all users, one user,
    /// user and model, all models or one model) is picked by which method is called.
    /// </summary>
    Task<GetModelViewLogsResponse> GetModelViewLogs(GetModelViewLogsRequest request);

    Task<GetModelViewLogsByAllUsersResponse> GetModelViewLogsByAllUsers(GetModelViewLogsByAllUsersRequest request);
        
    Task<GetModelViewLogsByUserResponse> GetModelViewLogsByUser(GetModelViewLogsByUserRequest request);
        
    Task<GetModelViewLogsByUserByModelResponse> GetModelViewLogsByUserByModel(GetModelViewLogsByUserByModelRequest request);
        
    Task<GetModelViewLogsByAllModelsResponse> GetModelViewLogsByAllModels(GetModelViewLogsByAllModelsRequest request);
        
    Task<GetModelViewLogsByModelResponse> GetModelViewLogsByModel(GetModelViewLogsByModelRequest request);

    /// <summary>
    /// GetStorageUsage and GetForgeUsage take no request object, unlike the log queries above.
    /// </summary>
    Task<StorageUsageResponse> GetStorageUsage();

    Task<ForgeUsageResponse> GetForgeUsage();
}

public interface IAdminUsageApi<in TContext>
{
    Task<GetModelViewLogsResponse> GetModelViewLogs(TContext context, GetModelViewLogsRequest request);

    Task<GetModelViewLogsByAllUsersResponse> GetModelViewLogsByAllUsers(TContext context, GetModelViewLogsByAllUsersRequest request);
        
    Task<GetModelViewLogsByUserResponse> GetModelViewLogsByUser(TContext context, GetModelViewLogsByUserRequest request);
        
    Task<GetModelViewLogsByUserByModelResponse> GetModelViewLogsByUserByModel(TContext context, GetModelViewLogsByUserByModelRequest request);
        
    Task<GetModelViewLogsByAllModelsResponse> GetModelViewLogsByAllModels(TContext context, GetModelViewLogsByAllModelsRequest request);
        
    Task<GetModelViewLogsByModelResponse> GetModelViewLogsByModel(TContext context, GetModelViewLogsByModelRequest request);

    Task<StorageUsageResponse> GetStorageUsage(TContext context);

    Task<ForgeUsageResponse> GetForgeUsage(TContext context);
}
