/*
 * Wraps a single ErrorResponse, which may be null.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;

public class SystemErrorResponse
{
	public ErrorResponse? Error { get; set; }
}
