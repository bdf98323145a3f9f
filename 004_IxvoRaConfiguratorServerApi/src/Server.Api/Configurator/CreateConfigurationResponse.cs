/*
 * Result of creating a configuration: its new identifier and the resulting form state.
 */
using IxvoRa.Configurator.Server.Api.Configurator.Form;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class CreateConfigurationResponse
{
    public int ConfigurationId { get; set; }
    public FormState ResultForm { get; set; }
}
