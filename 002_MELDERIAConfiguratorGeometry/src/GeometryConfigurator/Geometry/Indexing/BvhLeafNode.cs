/*
 * A hierarchy leaf that pairs one value with its bounding volume; it is never empty and yields
 * only itself.
 */
namespace MELDERIA.Configurator.Geometry.Indexing;

public sealed class BvhLeafNode<TVolume, TValue> : BvhNode<TVolume, TValue>
{
    internal BvhLeafNode(TVolume volume, TValue value) : base(volume)
    {
        this.Value = value;
    }

    public TValue Value { get; }

    public override bool IsLeaf => true;

    public override IEnumerable<TValue> AllValues
    {
        get
        {
            yield return this.Value;
        }
    }

    public override IEnumerable<BvhNode<TVolume, TValue>> AllNodes
    {
        get
        {
            yield return this;
        }
    }

    public override IEnumerable<BvhLeafNode<TVolume, TValue>> QueryLeafs(IBvhQueryPredicate<TVolume> predicate)
    {
        // Only Intersects is checked; Contains has no effect on a single leaf.
        if (!predicate.Intersects(this.Volume))
            yield break;
        yield return this;
    }

    public override bool IsEmpty => false;
}
