/*
 * Response listing environment maps, each an integer id with an optional name.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

public class GetEnvironmentMapsResponse
{
	public class EnvironmentMap
	{
		public int Id { get; set; }

		public string? Name { get; set; }
	}

	public System.Collections.Generic.List<EnvironmentMap>? EnvironmentMaps { get; set; }
}
