namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

/// <summary>
/// A response object for updating request for quote custom fields.
/// </summary>
public class UpdateRequestForQuoteCustomFieldResponse
{

}
