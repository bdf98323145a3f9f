/*
 * Response listing sites by id and name, each flagged with whether it can be deleted.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Sites;

public class GetSitesResponse
{
	public class Site
	{
		public int Id { get; set; }

		public string? Name { get; set; }

		public bool CanDelete { get; set; }
	}

	public System.Collections.Generic.List<Site> Sites { get; set; } = new(0);
}
