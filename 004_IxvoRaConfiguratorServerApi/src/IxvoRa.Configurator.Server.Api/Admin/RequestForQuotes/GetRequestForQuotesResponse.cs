/*
 * Carries a list of request-for-quote entries back to an admin caller, each with its submission
 * details and a list of name/value custom fields that converts implicitly to and from
 * KeyValuePair<string, string>.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

public class GetRequestForQuotesResponse
{
    public class RequestForQuoteDTO
    {
		public int Id { get; set; }
		public string? ConfigurationUrl { get; set; }
		public DateTimeOffset Created { get; set; }
        
        public string Name { get; set; } = default!;
		public string EMail { get; set; } = default!;
		public string Comment { get; set; } = default!;
		public string ModelName { get; set; } = default!;
        public List<CustomField> CustomFields { get; set; } = new();
    }

    public class CustomField
    {
        public string? Name { get; set; }
        public string? Value { get; set; }

		/// <summary>
		/// Lets a dictionary entry be assigned straight into a CustomFields list; the Key becomes
		/// Name and the Value becomes Value.
		/// </summary>
		public static implicit operator CustomField(KeyValuePair<string, string> pair)
        {
            return new CustomField { Name = pair.Key, Value = pair.Value };
        }
		public static implicit operator KeyValuePair<string, string>( CustomField field )
		{
			return new KeyValuePair<string, string> (field.Name!, field.Value!);
		}
	}

    public List<RequestForQuoteDTO> RequestForQuotes { get; set; } = [];

}
