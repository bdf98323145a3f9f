/*
 * Plugs integer 2D spans into AbstractDynamicBvh by forwarding union, containment and intersection
 * to IntSpan2.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Indexing;

public class IntSpan2DynamicBvh<TScalar, TValue> : AbstractDynamicBvh<IntSpan2<TScalar>, TValue>
    where TScalar : IBinaryInteger<TScalar>
{
    protected override IntSpan2<TScalar> Volume_Union(IntSpan2<TScalar> v1, IntSpan2<TScalar> v2)
    {
        return v1.Union(v2);
    }

    protected override bool Volume_Contains(IntSpan2<TScalar> v1, IntSpan2<TScalar> v2, bool allowEdgeTouch)
    {
        return v1.Contains(v2, allowEdgeTouch);
    }

    protected override bool Volume_Intersects(IntSpan2<TScalar> v1, IntSpan2<TScalar> v2, bool includeEdgeTouch)
    {
        return v1.Intersects(v2, includeEdgeTouch);
    }

    protected override int Volume_CompareSize(IntSpan2<TScalar> a, IntSpan2<TScalar> b)
    {
        // Size is compared by width plus height, e.g. a 3×4 span (7) ranks above a 5×1 span (6).
        return (a.SizeX + a.SizeY).CompareTo(b.SizeX + b.SizeY);
    }
}
