/*
 * Drawings of a configuration, each with a title and its path inside the assembly.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class GetConfigurationDrawingsResponse
{
    public List<Drawing> Drawings { get; set; }

    public class Drawing
    {
        public string Title { get; set; }
        public string PathInAssembly { get; set; }
    }
}
