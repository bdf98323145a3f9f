/*
 * Holds one error code, NotFound, whose numeric value is 0.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

public enum DeleteRequestForQuoteCustomFieldResponseErrrors
{
    NotFound
}
