/*
 * Defines JSON payloads for the model access policy calls. ModelAccessPolicyData is the body of
 * the create and update requests decoded by the invoker, and ModelAccessPolicyDialogDataResponse
 * is the shape of lookup lists plus a single EveryoneUserGroupId.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;

public class ModelAccessPolicyData {
	#pragma warning disable CS8618
	public required int PolicyId { get; init; }
	public required string AdminName { get; init; }
	/// <summary>
	/// User groups are plain integer ids, and the FileType and Bom entries below each pair an id
	/// with their own group id list.
	/// </summary>
	public required List<int> AllowedUserGroups { get; init; }
	public required List<FileType> FileTypes { get; init; }
	public required List<Bom> Boms { get; init; }

	public class FileType {
		public required int Id { get; init; }
		/// <summary>
		/// Unlike Id, UserGroups has a setter, so the list can be replaced after construction.
		/// </summary>
		public required List<int> UserGroups { get; set; }
	}

	public class Bom {
		public required int Id { get; init; }
		public required List<int> UserGroups { get; set; }
	}
}

public class ModelAccessPolicyDialogDataResponse {
	#pragma warning disable CS8618
	public required List<FileType> FileTypes { get; init; }
	public required List<BOMType> BOMTypes { get; init; }
	public required List<UserGroup> UserGroups { get; init; }
	public required int EveryoneUserGroupId { get; init; }
	
	public class FileType {
		public int Id { get; set; }
		public string? Title { get; set; }
	}

	public class BOMType {
		public int Id { get; set; }
		public string? Name { get; set; }
	}

	public class UserGroup {
		public int Id { get; set; }
		public string? Name { get; set; }
	}
}
