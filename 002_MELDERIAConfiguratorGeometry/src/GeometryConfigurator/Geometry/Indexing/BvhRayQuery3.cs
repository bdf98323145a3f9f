/*
 * Ray query for 3D hierarchies: a node's box passes when the ray enters it within [minTime,
 * maxTime]; no box is ever treated as contained.
 */
using System.Numerics;
using static MELDERIA.Configurator.Geometry.GeometryUtils;

namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class BvhRayQuery3<TScalar> : IBvhQueryPredicate<Span3<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private readonly Ray3<TScalar> ray;

    private readonly Span1<TScalar> timeSpan;

    public BvhRayQuery3(Ray3<TScalar> ray, TScalar minTime, TScalar maxTime)
    {
        this.ray = ray;
        this.timeSpan = new Span1<TScalar>(minTime, maxTime);
    }

    #region IBvhQueryPredicate<Span3<TScalar>> Implementation

    public bool Intersects(Span3<TScalar> volume)
    {
        // E.g. entry and exit times [2, 5] overlap a query range of [0, 3] but not [6, 10]. When
        // RaySpan3 finds no hit, the node fails.
        if (RaySpan3(in this.ray, in volume, out var minT, out var maxT))
        {
            var rayTimeSpan = new Span1<TScalar>(minT, maxT);
            return this.timeSpan.Intersects(rayTimeSpan, true);
        }
        return false;
    }

    public bool Contains(Span3<TScalar> volume)
    {
        return false;
    }

    #endregion
}
