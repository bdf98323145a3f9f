namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

/// <summary>
/// Represents a request to delete a request for quote custom field.
/// </summary>
public class DeleteRequestForQuoteCustomFieldRequest
{
    /// <summary>
    /// Gets the Id.
    /// </summary>
    public int Id { get; set; }
}
