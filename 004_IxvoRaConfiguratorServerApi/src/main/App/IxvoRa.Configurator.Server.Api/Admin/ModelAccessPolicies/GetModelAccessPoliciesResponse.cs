/*
 * A list of access policies, each an integer id and optional name, starting as an empty list.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;

public class GetModelAccessPoliciesResponse {
	public List<AccessPolicy> AccessPolicies { get; set; } = new(0);

	public class AccessPolicy {
		public int Id { get; set; }
		public string? Name { get; set; }
	}
}
