/*
 * Carries one file type's name, key and settings data.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes;

public class GetFileTypeResponse
{
	public string? Name { get; set; }
	
	public string? FileTypeKey { get; set; }

	public string? SettingsData { get; set; }
}
