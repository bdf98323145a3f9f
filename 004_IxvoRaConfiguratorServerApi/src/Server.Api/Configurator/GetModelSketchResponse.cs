using MELDERIA.Configurator.Geometry;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public sealed class SketchModel
{
    public required string RootFile { get; init; }
    /// <summary>
    /// Required but nullable: it must be assigned, and null is a permitted value.
    /// </summary>
    public required Span3<double>? BoundingBox { get; init; }
    public required double ScaleToMeters { get; init; }
    /// <summary>
    /// All files referenced directly or indirectly by <see cref="RootFile"/>.  This list has no particular order.  Does not include <see cref="RootFile"/>.
    /// </summary>
    public required string[] ReferencedFiles { get; init; }
}
