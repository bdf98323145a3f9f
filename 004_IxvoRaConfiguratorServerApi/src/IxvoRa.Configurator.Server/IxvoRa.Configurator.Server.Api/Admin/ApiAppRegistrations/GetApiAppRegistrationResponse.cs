/*
 * Holds one registration's details, sent as JSON by method 4; AllowedScopes stays an empty list
 * when the JSON omits it.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations
{
    public class GetApiAppRegistrationResponse
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Note { get; set; }
        public bool Active { get; set; }
        public string? ClientId { get; set; }
        public int? DefaultAuthenticatedUserId { get; set; }
        public List<string> AllowedScopes { get; set; } = new();
    }
}
