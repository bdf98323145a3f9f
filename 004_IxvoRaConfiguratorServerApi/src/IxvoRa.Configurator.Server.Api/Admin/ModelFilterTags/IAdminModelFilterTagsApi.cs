using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Common.Helpers;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminModelFilterTagsApi
{
    Task<GetTagsResponse> GetModelFilterTags();
    
    Task<StatusResponseVoid<UpdateModelFilterTagsResponseErrors>> UpdateOrCreateModelFilterTag(UpdateModelFilterTagsRequest request);
    
    Task<GetTagResponse> GetModelFilterTag(int id);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelFilterTags(int[] ids);

    Task DeleteModelFilterTags(int[] ids);
}
