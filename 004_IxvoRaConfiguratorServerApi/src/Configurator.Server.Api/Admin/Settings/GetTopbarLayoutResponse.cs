/*
 * Response carrying an optional title and image key, both nullable strings.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

public class GetTopbarLayoutResponse
{
	public string? Title { get; set; }

	public string? ImageKey { get; set; }
}
