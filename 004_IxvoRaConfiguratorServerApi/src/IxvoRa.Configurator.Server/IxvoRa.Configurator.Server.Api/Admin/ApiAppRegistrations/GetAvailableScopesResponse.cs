/*
 * Holds scope names for GetAvailableScopes, empty when JSON omits them.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations
{
    public class GetAvailableScopesResponse
    {
        public List<string> Scopes { get; set; } = new List<string>();
    }
}
