/*
 * Declares the admin operations on model filter tags: list, read one by id, save, delete
 * confirmation and delete by id array. The generic interface matches each method of the attributed
 * one with a leading TContext argument.
 */
using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminModelFilterTagsApi
{
    Task<GetTagsResponse> GetModelFilterTags();
    
    /// <summary>
    /// A single call serves both create and update; failures come back as
    /// UpdateModelFilterTagsResponseErrors, the only type argument of StatusResponseVoid.
    /// </summary>
    Task<StatusResponseVoid<UpdateModelFilterTagsResponseErrors>> UpdateOrCreateModelFilterTag(UpdateModelFilterTagsRequest request);
    
    Task<GetTagResponse> GetModelFilterTag(int id);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelFilterTags(int[] ids);

    Task DeleteModelFilterTags(int[] ids);
}

public interface IAdminModelFilterTagsApi<in TContext>
{
    Task<GetTagsResponse> GetModelFilterTags(TContext context);
    
    Task<StatusResponseVoid<UpdateModelFilterTagsResponseErrors>> UpdateOrCreateModelFilterTag(TContext context, UpdateModelFilterTagsRequest request);
    
    Task<GetTagResponse> GetModelFilterTag(TContext context, int id);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelFilterTags(TContext context, int[] ids);

    Task DeleteModelFilterTags(TContext context, int[] ids);
}
