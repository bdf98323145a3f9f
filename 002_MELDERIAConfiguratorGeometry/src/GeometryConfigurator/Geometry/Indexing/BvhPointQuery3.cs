/*
 * Point query for 3D hierarchies: a node passes when its span contains the point, as
 * Span3.Contains judges with both flags set to true.
 */
using System.Numerics;
using static MELDERIA.Configurator.Geometry.GeometryUtils;

namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class BvhPointQuery3<TScalar> : IBvhQueryPredicate<Span3<TScalar>> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private readonly Vec3<TScalar> point;

    public BvhPointQuery3(in Vec3<TScalar> point)
    {
        this.point = point;
    }

    #region IBvhQueryPredicate<Span3<TScalar>> Implementation

    public bool Intersects(Span3<TScalar> volume)
    {
        return volume.Contains(in this.point, true, true);
    }

    public bool Contains(Span3<TScalar> volume)
    {
        // A point never encloses a box, so Query tests every node it reaches.
        return false;
    }

    #endregion
}
