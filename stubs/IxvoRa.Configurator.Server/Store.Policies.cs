// Stand-in server: model access policies, model filter tags and API app registrations, in memory. The allowed
// embedding domains are Settings.EmbeddingDomains (Store.cs).
namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public class ModelAccessPolicy
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public List<int> AllowedGroupIds { get; set; } = [];
        /// <summary>File type id → the groups that may use that file type.</summary>
        public Dictionary<int, List<int>> FileTypeGroupIds { get; set; } = [];
        /// <summary>BOM id → the groups that may use that BOM.</summary>
        public Dictionary<int, List<int>> BomGroupIds { get; set; } = [];
    }

    public class ModelFilterTag
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
    }

    public class ApiAppRegistration
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public string? Note { get; set; }
        public bool Active { get; set; } = true;
        public string ClientId { get; set; } = "";
        public string ClientSecret { get; set; } = "";
        public int? DefaultAuthenticatedUserId { get; set; }
        public List<string> AllowedScopes { get; set; } = [];
    }

    public List<ModelAccessPolicy> ModelAccessPolicies { get; set; } = [];
    public List<ModelFilterTag> ModelFilterTags { get; set; } = [];
    public List<ApiAppRegistration> ApiAppRegistrations { get; set; } = [];
    /// <summary>The scopes an API app registration may be allowed.</summary>
    public List<string> ApiScopes { get; set; } = [];

    /// <summary>The BOMs (id, name) a policy can name; the BOMs' part of the store adds them.</summary>
    partial void ListPolicyBoms(List<(int Id, string Name)> boms);

    /// <summary>The file types (id, title) a policy can name: each file type instance, with its type's key.</summary>
    public List<(int Id, string Title)> PolicyFileTypes() => FileTypes.Select(f => (f.Id, $"{f.Name} ({f.FileTypeKey})")).ToList();

    public List<(int Id, string Name)> PolicyBoms()
    {
        var list = new List<(int Id, string Name)>();
        ListPolicyBoms(list);
        return list;
    }

    /// <summary>The names of the models that use the policy; the models' part of the store adds them.</summary>
    partial void ListModelsOfPolicy(int policyId, List<string> modelNames);

    public List<string> ModelsOfPolicy(int policyId)
    {
        var list = new List<string>();
        ListModelsOfPolicy(policyId, list);
        return list;
    }
}
