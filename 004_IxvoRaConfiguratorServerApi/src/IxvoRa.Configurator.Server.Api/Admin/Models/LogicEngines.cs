/*
 * Two logic engine choices: Default is 0 and Custom is 1, by declaration order.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public enum LogicEngines
    {
        Default,
        Custom
    }
}
