// Stand-in server: the models, their versions and the configurations made of them, in memory.
using MELDERIA.Configurator.DataFormats.Config.Models;
using MELDERIA.Configurator.DataFormats.Forms;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public class Model
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public string? DisplayName { get; set; }
        public string? Description { get; set; }
        public string? PreviewImageId { get; set; }
        public List<int> FilterTagIds { get; set; } = [];
        public int? ModelAccessPolicyId { get; set; }
        public int? OperatingVersionId { get; set; }
    }

    public class Version
    {
        public int Id { get; set; }
        public int ModelId { get; set; }
        public int VersionIndex { get; set; }
        public ProcessingStates Processing { get; set; }
        /// <summary>The form the version's logic engine starts from; null until the version is processed.</summary>
        public ConfiguratorForm_1_0_0? Form { get; set; }
        public ViewerSettings_1_0_0 ViewerSettings { get; set; } = new();
        public bool HasInventorModel { get; set; }
        public int SketchMaxLevelOfDetail { get; set; }
    }

    public class Configuration
    {
        public int Id { get; set; }
        public int VersionId { get; set; }
        public string FormJson { get; set; } = "";
        /// <summary>The form's input key: the same input gives the same configuration.</summary>
        public string InputKey { get; set; } = "";
        /// <summary>The id of the user who made it.</summary>
        public int CreatedBy { get; set; }
        public DateTimeOffset Created { get; set; }
    }

    public List<Model> Models { get; set; } = [];
    public List<Version> Versions { get; set; } = [];
    public List<Configuration> Configurations { get; set; } = [];

    /// <summary>Whether the user may see the model: a model without an access policy is for everyone, one with a
    /// policy for the policy's allowed groups.</summary>
    public bool MaySee(User user, Model model) =>
        model.ModelAccessPolicyId is not { } policyId
        || ModelAccessPolicies.FirstOrDefault(p => p.Id == policyId) is { } policy && GroupsOf(user).Any(g => policy.AllowedGroupIds.Contains(g.Id));
}
