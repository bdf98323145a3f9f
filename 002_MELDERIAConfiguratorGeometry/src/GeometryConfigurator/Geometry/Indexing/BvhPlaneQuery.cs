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

    /// <summary>
    /// True if the plane passes through (or touches) the box: its corners do not all lie strictly on one side.
    /// </summary>
    public bool Intersects(Span3<TScalar> volume)
    {
        // A corner lying exactly on the plane counts as touching and returns at once.
        int positive = 0, negative = 0;
        foreach (var corner in volume.Corners())
        {
            var side = plane.PointSide(corner);
            if (side > 0) positive++;
            else if (side < 0) negative++;
            else return true;
        }
        return positive > 0 && negative > 0;
    }

    public bool Contains(Span3<TScalar> volume)
    {
        // A plane has no thickness and never encloses a box, so every node must be tested.
        return false;
    }

    #endregion
}
