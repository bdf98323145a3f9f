/*
 * Error codes UpdateRequestForQuoteCustomFieldAsync reports: AlreadyExist is 0 and NotFound is 1.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

public enum UpdateRequestForQuoteCustomFieldResponseErrors
{
    AlreadyExist,
    NotFound
}
