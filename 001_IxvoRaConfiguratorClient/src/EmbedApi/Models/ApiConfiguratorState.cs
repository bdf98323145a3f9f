/*
 * State snapshot returned by GetConfiguratorState, which the invoker serializes to JSON for the
 * embedding page.
 */
namespace IxvoRa.Configurator.Client.EmbedApi.Models;

public class ApiConfiguratorState
{
    public required int? ModelId { get; set; }
    public required int? VersionId { get; set; }
    public required int? ConfigurationId { get; set; }
    public required string? FormState { get; set; }
    public required bool HasFormChanges { get; set; }
}
