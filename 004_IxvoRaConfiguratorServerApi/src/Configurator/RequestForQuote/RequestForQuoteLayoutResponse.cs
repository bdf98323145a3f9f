/*
 * Response carrying one optional text string for the request-for-quote layout.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

public class RequestForQuoteLayoutResponse
{
	public string? ButtonAndTitleText { get; set; }
}
