/*
 * Result of loading a model: its ids, the form state and the sketch's maximum level of detail.
 */
using IxvoRa.Configurator.Server.Api.Configurator.Form;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class LoadModelResponse
{
    public required int ModelId { get; set; }
    public required int VersionId { get; set; }
    /// <summary>
    /// Null means the load has no configuration or operating version.
    /// </summary>
    public required int? ConfigurationId { get; set; }
    public required int? OperatingVersionId { get; set; }
    public required FormState FormState { get; set; }
    public required int SketchMaxLevelOfDetail { get; set; }
}
