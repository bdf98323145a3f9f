/*
 * Holds one logged error: its id, the optional user id and name, when it occurred, and its
 * message.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;

public class ErrorResponse
{
	public int Id { get; set; }
	public int? UserId { get; set; }
	public string? UserName { get; set; }
	public DateTimeOffset TimeStamp { get; set; }
	public string? Message { get; set; }
}
