/*
 * Result of SendRequestForQuoteAsync holding only a success flag, which stays false unless set.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

public class RequestForQuoteResponse
{
    public bool Success { get; set; }
}
