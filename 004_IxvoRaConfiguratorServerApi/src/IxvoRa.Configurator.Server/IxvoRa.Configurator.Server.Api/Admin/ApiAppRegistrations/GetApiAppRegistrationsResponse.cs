/*
 * Holds the list for method 1. Each nested ApiAppRegistration carries only id, name, active flag
 * and note, without client or scope fields.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations
{
    public class GetApiAppRegistrationsResponse
    {
        public List<ApiAppRegistration> ApiAppRegistrations { get; set; } = new();

        public class ApiAppRegistration
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public bool Active { get; set; }
            public string? Note { get; set; }
        }
    }
}
