/*
 * Request body that the client serialises to JSON. It carries a configuration reference, contact
 * details, a comment and custom field values, and the list starts empty.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

public class RequestForQuoteRequest
{
	public int ConfigurationReference { get; set; }

	public string? Name { get; set; }

	public string? EMail { get; set; }

	public string? Comment { get; set; }

	public List<CustomFieldDTOWithValue> CustomFieldsWithValues { get; set; } = new List<CustomFieldDTOWithValue>();
}

/// <summary>
/// One custom field plus its entered value; Id and Index stay 0 when absent from the JSON.
/// </summary>
public class CustomFieldDTOWithValue
{
	public int Id { get; set; }
	public string? UniqueName { get; set; }
	public string? DisplayName { get; set; }
	public int Index { get; set; }
	public string? Value { get; set; }
}
