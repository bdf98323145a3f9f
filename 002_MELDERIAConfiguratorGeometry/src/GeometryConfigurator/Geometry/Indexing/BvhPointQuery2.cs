/*
 * Point query for 2D hierarchies: a node passes when its span contains the point, as
 * Span2.Contains judges with its flag set to true.
 */
using System.Numerics;
using static MELDERIA.Configurator.Geometry.GeometryUtils;

namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class BvhPointQuery2<TScalar> : IBvhQueryPredicate<Span2<TScalar>> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private readonly Vec2<TScalar> point;

    public BvhPointQuery2(in Vec2<TScalar> point)
    {
        this.point = point;
    }

    #region IBvhQueryPredicate<Span2<TScalar>> Implementation

    public bool Intersects(Span2<TScalar> volume)
    {
        return volume.Contains(this.point, true);
    }

    public bool Contains(Span2<TScalar> volume)
    {
        // A point never encloses a box, so Query tests every node it reaches.
        return false;
    }

    #endregion
}
