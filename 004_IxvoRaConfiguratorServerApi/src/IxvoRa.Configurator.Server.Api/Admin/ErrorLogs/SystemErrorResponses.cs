/*
 * Wraps a list of ErrorResponse entries; the list may be null.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;

public class SystemErrorResponses
{
	public List<ErrorResponse>? Errors { get; set; }
}
