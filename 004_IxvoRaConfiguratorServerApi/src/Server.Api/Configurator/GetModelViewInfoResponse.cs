/*
 * Describes how to view one model version: its ids, its viewer settings and a model availability
 * flag.
 */
using MELDERIA.Configurator.DataFormats.Config.Models;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public sealed class ModelViewInfo
{
    public int ModelId { get; set; }
    public int VersionId { get; set; }
    public required ViewerSettings_1_0_0 ViewerSettings { get; init; }
    public required bool HasInventorModel { get; init; }
}
