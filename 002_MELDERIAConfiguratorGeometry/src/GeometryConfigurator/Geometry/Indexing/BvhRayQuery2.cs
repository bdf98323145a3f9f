/*
 * Ray query for 2D hierarchies: a node passes when the ray's parameter interval across the node's
 * span overlaps the query's [minTime, maxTime].
 */
using System.Numerics;
using static MELDERIA.Configurator.Geometry.GeometryUtils;

namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class BvhRayQuery2<TScalar> : IBvhQueryPredicate<Span2<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private readonly Ray2<TScalar> ray;

    private readonly Span1<TScalar> timeSpan;

    public BvhRayQuery2(Ray2<TScalar> ray, TScalar minTime, TScalar maxTime)
    {
        this.ray = ray;
        this.timeSpan = new Span1<TScalar>(minTime, maxTime);
    }

    #region IBvhQueryPredicate<Span2<TScalar>> Implementation

    public bool Intersects(Span2<TScalar> volume)
    {
        // E.g. a ray inside the span for t in [2, 5] passes with [0, 3] and fails with [6, 10]. A
        // miss reported by RaySpan2 fails at once.
        if (RaySpan2(in this.ray, in volume, out var minT, out var maxT))
        {
            var rayTimeSpan = new Span1<TScalar>(minT, maxT);
            return this.timeSpan.Intersects(rayTimeSpan, true);
        }
        return false;
    }

    public bool Contains(Span2<TScalar> volume)
    {
        return false;
    }

    #endregion
}
