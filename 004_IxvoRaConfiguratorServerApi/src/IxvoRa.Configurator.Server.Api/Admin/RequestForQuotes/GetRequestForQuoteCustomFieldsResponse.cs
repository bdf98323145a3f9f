namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

/// <summary>
/// Lists the request for quote custom fields. CustomFields starts empty and is never null, so an
/// empty list means no fields are defined.
/// </summary>
public class GetRequestForQuoteCustomFieldsResponse
{
	/// <summary>
	/// Represents a custom field containing a unique name and display name.
	/// </summary>
	public class CustomFieldDTO
	{
		/// <summary>
		/// Gets or sets the unique name.
		/// </summary>
		public string UniqueName { get; set; } = null!;

		/// <summary>
		/// Gets or sets the display name.
		/// </summary>
		/// <value>
		/// The display name.
		/// </value>
		public string DisplayName { get; set; } = null!;
	}

	/// <summary>
	/// Gets or sets the custom fields.
	/// </summary>
	public List<CustomFieldDTO> CustomFields { get; set; } = [];
}
