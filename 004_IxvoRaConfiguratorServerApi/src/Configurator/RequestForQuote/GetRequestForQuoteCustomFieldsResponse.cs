/*
 * Response listing custom fields by unique and display name; the list starts empty rather than
 * null.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

public class GetRequestForQuoteCustomFieldsResponse
{
	public List<CustomFieldDTO> CustomFields { get; set; } = new List<CustomFieldDTO>();

	public class CustomFieldDTO
	{
		public string? UniqueName { get; set; }
		public string? DisplayName { get; set; }
	}

}
