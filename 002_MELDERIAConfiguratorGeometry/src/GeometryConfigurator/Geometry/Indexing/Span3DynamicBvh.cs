/*
 * Plugs floating-point 3D spans into AbstractDynamicBvh and adds a ray query. Volume operations
 * forward to Span3. A split sorts the nodes by centre along the MajorAxis of their combined span
 * and halves the sorted list. RayQuery wraps the ray and time range in a private predicate that it
 * passes to QueryValues.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Indexing;

public class Span3DynamicBvh<TScalar, TValue> : AbstractDynamicBvh<Span3<TScalar>, TValue>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Scratch buffer shared by every DistributeNodes call on this tree, so splits must not
    /// overlap.
    /// </summary>
    private readonly List<(Node node, TScalar value)> tempSorted = new();

    private sealed class RayQueryImpl : IBvhQueryPredicate<Span3<TScalar>>
    {
        private readonly Ray3<TScalar> ray;
        private readonly TScalar minTime;
        private readonly TScalar maxTime;

        public RayQueryImpl(Ray3<TScalar> ray, TScalar minTime, TScalar maxTime)
        {
            this.ray = ray;
            this.minTime = minTime;
            this.maxTime = maxTime;
        }

        public bool Contains(Span3<TScalar> volume) => false;

        /// <summary>
        /// Passes when RaySpan3 hits the box and the hit times overlap [minTime, maxTime], with
        /// Span1's flag set to true. Contains is false, so every node reached is tested.
        /// </summary>
        public bool Intersects(Span3<TScalar> volume)
        {
            return GeometryUtils.RaySpan3(in this.ray, in volume, out var time1, out var time2)
                   && Span1<TScalar>.Intersects(this.minTime, this.maxTime, time1, time2, true);
        }
    }

    public IEnumerable<TValue> RayQuery(Ray3<TScalar> ray, TScalar minTime, TScalar maxTime)
    {
        return this.QueryValues(new RayQueryImpl(ray, minTime, maxTime));
    }

    protected override Span3<TScalar> Volume_Union(Span3<TScalar> v1, Span3<TScalar> v2) => v1.Union(v2);
    protected override bool Volume_Contains(Span3<TScalar> v1, Span3<TScalar> v2, bool allowEdgeTouch) => v1.Contains(v2, allowEdgeTouch);
    protected override bool Volume_Intersects(Span3<TScalar> v1, Span3<TScalar> v2, bool includeEdgeTouch) => v1.Intersects(v2, includeEdgeTouch);
    protected override Span3<TScalar> Volume_Union(IEnumerable<Span3<TScalar>> volumes) => Span3<TScalar>.Union(volumes);

    protected override void DistributeNodes(IReadOnlyList<Node> nodes, IList<Node> bucket1, IList<Node> bucket2)
    {
        var overallSpan = Span3<TScalar>.Union(nodes.Select(n => n.Volume));
        int axis = overallSpan.MajorAxis;
        tempSorted.Clear();
        foreach (var node in nodes)
        {
            tempSorted.Add((node, node.Volume[axis].Center));
        }

        tempSorted.Sort((a, b) => a.value.CompareTo(b.value));
        // E.g. 7 nodes give 3 to bucket1 and 4 to bucket2.
        int half = nodes.Count / 2;
        for (int i = 0; i < half; i++)
            bucket1.Add(tempSorted[i].node);
        for (int i = half; i < nodes.Count; i++)
            bucket2.Add(tempSorted[i].node);
    }

    protected override int Volume_CompareSize(Span3<TScalar> a, Span3<TScalar> b)
    {
        // The sum of the three extents, e.g. a 1×2×3 box scores 6.
        return (a.SpanX.Size + a.SpanY.Size + a.SpanZ.Size).CompareTo(b.SpanX.Size + b.SpanY.Size + b.SpanZ.Size);
    }
}
