using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Indexing;

public partial class BvhPlaneQuery<TScalar> : IBvhQueryPredicate<Span3<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private readonly Plane<TScalar> plane;

    public BvhPlaneQuery(in Plane<TScalar> plane)
    {
        this.plane = plane;
    }

    #region IBvhQueryPredicate<Span3<TScalar>> Implementation

    public bool Contains(Span3<TScalar> volume)
    {
        return false;
    }

    #endregion
}
