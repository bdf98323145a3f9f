// Stand-in server: model access policies, in memory. A policy names groups, file types and BOMs by id.
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminModelAccessPoliciesApi(Store store) : IAdminModelAccessPoliciesApi<RequestContext>
{
    public Task<GetModelAccessPoliciesResponse> GetModelAccessPolicies(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetModelAccessPoliciesResponse
            {
                AccessPolicies = store.ModelAccessPolicies.Select(p => new GetModelAccessPoliciesResponse.AccessPolicy { Id = p.Id, Name = p.Name }).ToList()
            });
    }

    public Task<ModelAccessPolicyData> GetModelAccessPolicy(RequestContext context, int id)
    {
        lock (store)
        {
            var policy = Find(id);
            return Task.FromResult(new ModelAccessPolicyData
            {
                PolicyId = policy.Id,
                AdminName = policy.Name,
                AllowedUserGroups = [.. policy.AllowedGroupIds],
                FileTypes = policy.FileTypeGroupIds.Select(f => new ModelAccessPolicyData.FileType { Id = f.Key, UserGroups = [.. f.Value] }).ToList(),
                Boms = policy.BomGroupIds.Select(b => new ModelAccessPolicyData.Bom { Id = b.Key, UserGroups = [.. b.Value] }).ToList()
            });
        }
    }

    public Task<ModelAccessPolicyDialogDataResponse> GetModelAccessPolicyDialogData(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new ModelAccessPolicyDialogDataResponse
            {
                FileTypes = store.PolicyFileTypes().Select(f => new ModelAccessPolicyDialogDataResponse.FileType { Id = f.Id, Title = f.Title }).ToList(),
                BOMTypes = store.PolicyBoms().Select(b => new ModelAccessPolicyDialogDataResponse.BOMType { Id = b.Id, Name = b.Name }).ToList(),
                UserGroups = store.Groups.Select(g => new ModelAccessPolicyDialogDataResponse.UserGroup { Id = g.Id, Name = g.Name }).ToList(),
                EveryoneUserGroupId = store.Groups.First(g => g.Name == "Everyone").Id
            });
    }

    public Task<StatusResponse<int, ModelAccessPolicyErrors>> CreateModelAccessPolicy(RequestContext context, ModelAccessPolicyData data)
    {
        lock (store)
        {
            if (Check(0, data) is { } error)
                return Task.FromResult<StatusResponse<int, ModelAccessPolicyErrors>>(error);
            var policy = new Store.ModelAccessPolicy { Id = store.NextId(store.ModelAccessPolicies) };
            Apply(policy, data);
            store.ModelAccessPolicies.Add(policy);
            return Task.FromResult<StatusResponse<int, ModelAccessPolicyErrors>>(policy.Id);
        }
    }

    public Task<StatusResponseVoid<ModelAccessPolicyErrors>> UpdateModelAccessPolicy(RequestContext context, int modelAccessPolicyId, ModelAccessPolicyData data)
    {
        lock (store)
        {
            var policy = Find(modelAccessPolicyId);
            if (Check(policy.Id, data) is { } error)
                return Task.FromResult<StatusResponseVoid<ModelAccessPolicyErrors>>(error);
            Apply(policy, data);
            return Task.FromResult(StatusResponseVoid<ModelAccessPolicyErrors>.MakeSuccess());
        }
    }

    public Task<bool> CheckModelAccessPoliciesInUse(RequestContext context, int[] ids)
    {
        lock (store)
            return Task.FromResult(ids.Any(id => store.ModelsOfPolicy(id).Count > 0));
    }

    /// <summary>Deletes the policies that no model uses.</summary>
    public Task DeleteModelAccessPolicies(RequestContext context, int[] ids)
    {
        lock (store)
            store.ModelAccessPolicies.RemoveAll(p => ids.Contains(p.Id) && store.ModelsOfPolicy(p.Id).Count == 0);
        return Task.CompletedTask;
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelAccessPolicies(RequestContext context, int[] ids)
    {
        lock (store)
            return Task.FromResult(new ConfirmDeleteInfoResponse
            {
                Items = ids.Select(Find).Select(p => store.ModelsOfPolicy(p.Id) is { Count: > 0 } models
                    ? new ConfirmDeleteInfoResponse.Item
                    {
                        Title = p.Name,
                        Errors = [$"In use by {models.Count} model(s)"],
                        LinkedTypes = [new() { Text = "Models", Items = models }]
                    }
                    : new ConfirmDeleteInfoResponse.Item { Title = p.Name }).ToList()
            });
    }

    private Store.ModelAccessPolicy Find(int id) => store.ModelAccessPolicies.FirstOrDefault(p => p.Id == id) ?? throw new RpcObjectNotFoundException();

    /// <summary>A name must be given and no other policy may have it.</summary>
    private ModelAccessPolicyErrors? Check(int id, ModelAccessPolicyData data)
    {
        if (string.IsNullOrWhiteSpace(data.AdminName))
            return ModelAccessPolicyErrors.InvalidName;
        if (store.ModelAccessPolicies.Any(p => p.Id != id && string.Equals(p.Name, data.AdminName.Trim(), StringComparison.OrdinalIgnoreCase)))
            return ModelAccessPolicyErrors.NameAlreadyExists;
        return null;
    }

    private static void Apply(Store.ModelAccessPolicy policy, ModelAccessPolicyData data)
    {
        policy.Name = data.AdminName.Trim();
        policy.AllowedGroupIds = [.. data.AllowedUserGroups.Distinct()];
        policy.FileTypeGroupIds = data.FileTypes.ToDictionary(f => f.Id, f => f.UserGroups.Distinct().ToList());
        policy.BomGroupIds = data.Boms.ToDictionary(b => b.Id, b => b.UserGroups.Distinct().ToList());
    }
}
