namespace MELDERIA.Configurator.Geometry.Indexing;

/// <summary>
/// Contravariant, so a predicate over a base volume type can serve for derived volume types.
/// </summary>
public interface IBvhQueryPredicate<in TVolume>
{
    /// <summary>
    /// Returning false prunes the node together with its whole subtree.
    /// </summary>
    bool Intersects(TVolume volume);
    
    //if true, Query(predicate) will begin yielding values from Values
    //Query as opposed to yielding values based on predicate
    //Important to not return true, unless YES.
    bool Contains(TVolume volume);
}

public interface IBvhQueryable<out TVolume, out TValue>
{
    IEnumerable<TValue> Query(IBvhQueryPredicate<TVolume> predicate);
    IEnumerable<TValue> Values { get; }
    TVolume Bounds { get; }

    bool IsEmpty { get; }
}
