/*
 * Request giving a name and an upload file id; both must be set, though either may be null.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

public class UploadEnvironmentMapRequest
{
	public required string? Name { get; init; }

	public required string? UploadFileId { get; init; }
}
