/*
 * Base class of hierarchy nodes, exposed through IBvhQueryable. Query walks the tree without
 * recursion, in two phases. In the first, nodes from one stack are tested against the predicate.
 * Children of internal nodes that the predicate contains go to a second stack, which is drained
 * afterwards with no further tests.
 */
namespace MELDERIA.Configurator.Geometry.Indexing;

public abstract class BvhNode<TVolume, TValue> : IBvhQueryable<TVolume, TValue>
{
    protected BvhNode(TVolume volume)
    {
        this.Volume = volume;
    }

    public TVolume Volume { get; }

    public abstract bool IsLeaf { get; }
    
    public abstract IEnumerable<TValue> AllValues { get; }
    public abstract IEnumerable<BvhNode<TVolume, TValue>> AllNodes { get; }

    public IEnumerable<TValue> Query(IBvhQueryPredicate<TVolume> predicate)
    {
        Stack<BvhNode<TVolume, TValue>>? pendingContained = null;
        var pending = new Stack<BvhNode<TVolume, TValue>>(capacity: 16);
        pending.Push(this);

        while (pending.Count > 0)
        {
            var node = pending.Pop();
            // A missed node drops its whole subtree.
            if (!predicate.Intersects(node.Volume))
                continue;
            if (node is BvhLeafNode<TVolume, TValue> leafNode)
            {
                yield return leafNode.Value;
                continue;
            }

            // Every non-leaf node is taken to be a BvhInternalNode; any other subclass would make
            // this cast throw.
            var branchNode = (BvhInternalNode<TVolume, TValue>)node;
            if (predicate.Contains(node.Volume))
            {
                pendingContained ??= new Stack<BvhNode<TVolume, TValue>>(capacity: 16);
                foreach (var child in branchNode.Nodes)
                {
                    pendingContained.Push(child);
                }

                continue;
            }

            foreach (var child in branchNode.Nodes)
                pending.Push(child);
        }

        // Contained values therefore come after all values found by testing. E.g. with a contained
        // child and an intersecting leaf under the root, the leaf's value is yielded first.
        if (pendingContained is null)
            yield break;

        while (pendingContained.Count > 0)
        {
            var node = pendingContained.Pop();
            if (node is BvhLeafNode<TVolume, TValue> leafNode)
            {
                yield return leafNode.Value;
                continue;
            }

            var branchNode = (BvhInternalNode<TVolume, TValue>)node;
            foreach (var child in branchNode.Nodes)
                pendingContained.Push(child);
        }
    }

    public abstract IEnumerable<BvhLeafNode<TVolume, TValue>> QueryLeafs(IBvhQueryPredicate<TVolume> predicate);

    IEnumerable<TValue> IBvhQueryable<TVolume, TValue>.Values => this.AllValues;
    TVolume IBvhQueryable<TVolume, TValue>.Bounds => this.Volume;

    public abstract bool IsEmpty { get; }
}
