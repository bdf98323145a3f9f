/*
 * Request pairing an environment map id with a nullable name; initializers must set both.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

public class UpdateEnvironmentMapRequest
{
	public required int Id { get; init; }

	public required string? Name { get; init; }
}
