using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminModelAccessPoliciesApi
{
    Task<GetModelAccessPoliciesResponse> GetModelAccessPolicies();
    
    Task<ModelAccessPolicyData> GetModelAccessPolicy(int id);

    Task<ModelAccessPolicyDialogDataResponse> GetModelAccessPolicyDialogData();
    
    Task<StatusResponse<int, ModelAccessPolicyErrors>> CreateModelAccessPolicy(ModelAccessPolicyData data);
    
    Task<StatusResponseVoid<ModelAccessPolicyErrors>> UpdateModelAccessPolicy(int modelAccessPolicyId, ModelAccessPolicyData data);

    Task<bool> CheckModelAccessPoliciesInUse(int[] ids);
    
    Task DeleteModelAccessPolicies(int[] ids);

    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelAccessPolicies(int[] ids);
}
