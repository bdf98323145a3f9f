/*
 * Lists the choices offered before creating a version: a default engine name, the available engine
 * names, and custom environment maps as required id and name pairs.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class CreateVersionBeginResponse
    {
        public class CustomEnvironmentMap
        {
            public required int Id { get; init; }
            public required string Name { get; init; } 
        }

        public required string DefaultInventorEngine { get; init; }
        public required List<string> AvailableInventorEngines { get; init; }
        public required List<CustomEnvironmentMap> CustomEnvironmentMaps { get; init; }
    }
}
