// Stand-in server: the requests for quote with their settings and custom fields, the BOMs and the custom environment
// maps, in memory.
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public class RequestForQuote
    {
        public int Id { get; set; }
        public int ConfigurationId { get; set; }
        public string? ConfigurationUrl { get; set; }
        public DateTimeOffset Created { get; set; }
        public string Name { get; set; } = "";
        public string EMail { get; set; } = "";
        public string Comment { get; set; } = "";
        public string ModelName { get; set; } = "";
        /// <summary>The custom fields' values that the user sent, by unique name.</summary>
        public List<GetRequestForQuotesResponse.CustomField> CustomFields { get; set; } = [];
        /// <summary>The configuration's Inventor parameters when the request was sent, by name.</summary>
        public Dictionary<string, string> InventorParameters { get; set; } = [];
    }

    public class Bom
    {
        public int Id { get; set; }
        public bool IsDefault { get; set; }
        public bool UseForTemplates { get; set; }
        public BomSettings Settings { get; set; } = null!;
    }

    public class EnvironmentMap
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public StoredFile File { get; set; } = null!;
    }

    public List<RequestForQuote> RequestsForQuote { get; set; } = [];
    public GetRequestForQuoteSettingsResponse RfqSettings { get; set; } = new();
    /// <summary>The custom fields that the request-for-quote dialog asks for, in their order.</summary>
    public List<GetRequestForQuoteCustomFieldsResponse.CustomFieldDTO> RfqCustomFields { get; set; } = [];
    /// <summary>The BOMs in their order.</summary>
    public List<Bom> Boms { get; set; } = [];
    public List<EnvironmentMap> EnvironmentMaps { get; set; } = [];

    partial void ListPolicyBoms(List<(int Id, string Name)> boms) => boms.AddRange(Boms.Select(b => (b.Id, b.Settings.Name)));
}
