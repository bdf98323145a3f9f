/*
 * Declares the admin operations on model access policies in two forms: a plain interface carrying
 * the BlazorRpcGenerateInterop attribute, and a generic twin whose methods repeat each signature
 * with a TContext argument in front. Create and update report ModelAccessPolicyErrors through
 * status responses, and the create response also carries an int.
 */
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

    /// <summary>
    /// CheckModelAccessPoliciesInUse, GetConfirmDeleteInfoForModelAccessPolicies and
    /// DeleteModelAccessPolicies all take an int[] of ids, so one selection can be passed to each
    /// of them.
    /// </summary>
    Task<bool> CheckModelAccessPoliciesInUse(int[] ids);
    
    Task DeleteModelAccessPolicies(int[] ids);

    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelAccessPolicies(int[] ids);
}

/// <summary>
/// The in modifier makes TContext contravariant, so an implementation for a base context type
/// converts to this interface for any derived context type.
/// </summary>
public interface IAdminModelAccessPoliciesApi<in TContext>
{
    Task<GetModelAccessPoliciesResponse> GetModelAccessPolicies(TContext context);
    
    Task<ModelAccessPolicyData> GetModelAccessPolicy(TContext context, int id);

    Task<ModelAccessPolicyDialogDataResponse> GetModelAccessPolicyDialogData(TContext context);
    
    Task<StatusResponse<int, ModelAccessPolicyErrors>> CreateModelAccessPolicy(TContext context, ModelAccessPolicyData data);
    
    Task<StatusResponseVoid<ModelAccessPolicyErrors>> UpdateModelAccessPolicy(TContext context, int modelAccessPolicyId, ModelAccessPolicyData data);

    Task<bool> CheckModelAccessPoliciesInUse(TContext context, int[] ids);
    
    Task DeleteModelAccessPolicies(TContext context, int[] ids);

    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelAccessPolicies(TContext context, int[] ids);
}
