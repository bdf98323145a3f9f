/*
 * Predicate for volume-overlap queries: a node passes when it meets the query volume, and a node
 * lying inside the query volume lets Query yield its whole subtree untested.
 */
namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class BvhVolumeIntersectsPredicate<TVolume> : IBvhQueryPredicate<TVolume>
    where TVolume : IVolume<TVolume>
{
    private readonly TVolume queryVolume;

    private readonly bool includeEdgeTouch;

    public BvhVolumeIntersectsPredicate(TVolume queryVolume, bool includeEdgeTouch)
    {
        this.queryVolume = queryVolume;
        this.includeEdgeTouch = includeEdgeTouch;
    }

    public bool Intersects(TVolume volume) => this.queryVolume.Intersects(in volume, this.includeEdgeTouch);
    public bool Contains(TVolume volume) => this.queryVolume.Contains(in volume, this.includeEdgeTouch);
}
