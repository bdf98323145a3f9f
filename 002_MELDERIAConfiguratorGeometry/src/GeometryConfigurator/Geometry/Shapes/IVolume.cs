/*
 * The containment and overlap tests a volume type offers against its own kind.
 */
namespace MELDERIA.Configurator.Geometry;

public interface IVolume<TVolume> where TVolume : IVolume<TVolume>
{
    bool Contains(in TVolume other, bool allowEdgeTouch);
    bool Intersects(in TVolume other, bool includeEdgeTouch);
}
