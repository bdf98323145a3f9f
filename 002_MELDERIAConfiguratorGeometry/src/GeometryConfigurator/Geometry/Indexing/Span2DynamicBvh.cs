/*
 * Plugs floating-point 2D spans into AbstractDynamicBvh, with volume operations forwarded to
 * Span2. A split sorts the nodes by their centre along the MajorAxis of their combined span and
 * cuts the sorted list in half.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class Span2DynamicBvh<TScalar, TValue> : AbstractDynamicBvh<Span2<TScalar>, TValue>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    protected override Span2<TScalar> Volume_Union(Span2<TScalar> v1, Span2<TScalar> v2)
    {
        return v1.Union(v2);
    }
    
    protected override Span2<TScalar> Volume_Union(IEnumerable<Span2<TScalar>> volumes)
    {
        return Span2<TScalar>.Union(volumes);
    }

    protected override bool Volume_Contains(Span2<TScalar> v1, Span2<TScalar> v2, bool allowEdgeTouch)
    {
        return v1.Contains(v2, allowEdgeTouch);
    }

    protected override bool Volume_Intersects(Span2<TScalar> v1, Span2<TScalar> v2, bool includeEdgeTouch)
    {
        return v1.Intersects(v2, includeEdgeTouch);
    }

    /// <summary>
    /// This scratch list is reused by every split, so two splits on one tree must not run
    /// concurrently.
    /// </summary>
    private readonly List<(Node node, TScalar value)> tempSorted = new();
    
    private void DistributeOnAxis(int axis, IReadOnlyList<Node> nodes, IList<Node> bucket1, IList<Node> bucket2)
    {
        tempSorted.Clear();
        foreach (var node in nodes)
            tempSorted.Add((node, node.Volume[axis].Center));
        tempSorted.Sort((a, b) => a.value.CompareTo(b.value));
        // The first bucket gets floor(n/2) nodes, e.g. 5 nodes split into 2 and 3. List.Sort is
        // unstable, so nodes with equal centres may land in either order.
        int half = nodes.Count / 2;
        for (int i = 0; i < half; i++)
            bucket1.Add(tempSorted[i].node);
        for (int i = half; i < nodes.Count; i++)
            bucket2.Add(tempSorted[i].node);
    }

    protected override void DistributeNodes(IReadOnlyList<Node> nodes, IList<Node> bucket1, IList<Node> bucket2)
    {
        var overallSpan = Span2<TScalar>.Union(nodes.Select(n => n.Volume));
        int axis = overallSpan.MajorAxis;
        DistributeOnAxis(axis, nodes, bucket1, bucket2);
    }

    protected override int Volume_CompareSize(Span2<TScalar> a, Span2<TScalar> b)
    {
        // Width plus height, as in the integer variant.
        return (a.SpanX.Size + a.SpanY.Size).CompareTo(b.SpanX.Size + b.SpanY.Size);
    }
}
