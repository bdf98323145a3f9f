namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

/// <summary>
/// Represents a request to update request for quote custom fields.
/// </summary>
public class UpdateRequestForQuoteCustomFieldRequest
{
	/// <summary>
	/// Represents a custom field DTO.
	/// </summary>
	public class CustomFieldDTO
	{
		/// <summary>
		/// Gets or sets the ID.
		/// </summary>
		public int Id { get; set; }

        /// <summary>
        /// Gets or sets the unique name of the item.
        /// </summary>
        /// <value>The unique name of the item.</value>
        public string UniqueName { get; set; } = null!;

        /// <summary>
        /// Gets or sets the display name for the UI.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName { get; set; } = null!;

        /// <summary>
        /// Gets or sets the index of the custom field.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public int Index { get; set; }
	}

	/// <summary>
	/// Gets or sets the custom fields.
	/// </summary>
	public List<CustomFieldDTO> CustomFields { get; set; } = [];
}
