/*
 * Shorthand for querying a hierarchy for items whose bounds intersect a given volume, counting
 * edge touches as includeEdgeTouch says.
 */
namespace MELDERIA.Configurator.Geometry.Indexing;

public static class BvhQueryableExtensions
{
    public static IEnumerable<TItem> QueryIntersects<TVolume, TItem>(
        this IBvhQueryable<TVolume, TItem> node,
        TVolume volume,
        bool includeEdgeTouch
    ) where TVolume : IVolume<TVolume>
    {
        return node.Query(new BvhVolumeIntersectsPredicate<TVolume>(volume, includeEdgeTouch));
    }
}
