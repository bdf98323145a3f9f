/*
 * An inner node of a bounding-volume hierarchy, holding an immutable list of child nodes under one
 * bounding volume. Its enumerations walk the children recursively in order. QueryLeafs prunes any
 * subtree whose volume the predicate misses.
 */
using System.Collections.Immutable;

namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class BvhInternalNode<TVolume, TValue> : BvhNode<TVolume, TValue>
{
    internal BvhInternalNode(TVolume volume, IEnumerable<BvhNode<TVolume, TValue>> nodes) : base(volume)
    {
        this.Nodes = nodes.ToImmutableArray();
    }

    internal BvhInternalNode(TVolume volume, ImmutableArray<BvhNode<TVolume, TValue>> nodes) : base(volume)
    {
        this.Nodes = nodes;
    }

    public ImmutableArray<BvhNode<TVolume, TValue>> Nodes { get; }

    public override bool IsLeaf => false;

    public override IEnumerable<TValue> AllValues { get { foreach (var node in this.Nodes)
    foreach (var value in node.AllValues)
    yield return value; } }
    public override IEnumerable<BvhNode<TVolume, TValue>> AllNodes
    {
        get
        {
            yield return this;
            // Pre-order: this node comes first, then each child's subtree in child order.
            foreach (var node in this.Nodes.SelectMany(node => node.AllNodes))
                yield return node;
        }
    }

    public override IEnumerable<BvhLeafNode<TVolume, TValue>> QueryLeafs(IBvhQueryPredicate<TVolume> predicate)
    {
        if (!predicate.Intersects(this.Volume))
            yield break;

        // A contained volume yields every leaf beneath it without further predicate calls, so
        // Contains must answer true only when it truly holds.
        if (predicate.Contains(this.Volume))
        {
            foreach (var node in this.AllNodes.OfType<BvhLeafNode<TVolume, TValue>>())
                yield return node;
            yield break;
        }

        foreach (var node in Nodes.SelectMany(child => child.QueryLeafs(predicate)))
        {
            yield return node;
        }
    }

    public override bool IsEmpty
    {
        get
        {
            // Leaves are never empty, so this is true only when no leaf exists anywhere beneath
            // this node.
            if (this.Nodes.Length == 0)
                return true;
            return this.Nodes.All(node => node.IsEmpty);
        }
    }
}
