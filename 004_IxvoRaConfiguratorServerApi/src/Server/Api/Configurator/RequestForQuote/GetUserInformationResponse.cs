/*
 * Result of the user-information RPC, carrying an optional name and email address.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

public class GetUserInformationResponse
{
	public string? Name { get; set; }
	public string? EMail { get; set; }
}
