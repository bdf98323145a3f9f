using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace MELDERIA.Configurator.Geometry.Indexing;

/// <summary>
/// Dynamic bounding volume hierarchy. Items always sit exactly _depth internal levels below the
/// root. Subclasses supply the volume arithmetic through the abstract Volume_ members.
/// </summary>
public abstract class AbstractDynamicBvh<TVolume,TValue> : IBvhQueryable<TVolume,TValue>
{
    public abstract class Node
    {
        internal InternalNode? _parentNode;
        internal TVolume _volume;
        protected Node(TVolume volume)
        {
            _volume = volume;
        }

        /// <summary>
        /// The parent node (null for the root).
        /// </summary>
        public InternalNode? ParentNode => _parentNode;

        /// <summary>
        /// The volume that bounds this node.
        /// </summary>
        public TVolume Volume => _volume;
    }

    /// <summary>
    /// Holds either only items or only internal nodes, depending on its level.
    /// </summary>
    public class InternalNode : Node
    {
        /// <summary>
        /// The child nodes. In general the only guarantee is that these will all be within this node's volume.
        /// Or in the case of the root note, nodes will also be within the volume; however this could change if protections are ever added around the root that could resize the volume when required.
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentlySynchronizedField")]
        public IReadOnlyList<Node> Nodes => _nodes;
        internal List<Node> _nodes = [];
        public InternalNode(TVolume volume) : base(volume)
        {
        }

        /// <summary>
        /// With zero children this falls through to the sequence union, which yields
        /// default(TVolume).
        /// </summary>
        internal void CalculateVolume(AbstractDynamicBvh<TVolume,TValue> tree)
        {
            // ReSharper disable once InconsistentlySynchronizedField
            var tmpVolume = _nodes.Count switch
            {
                1 => _nodes[0]._volume,
                2 => tree.Volume_Union(_nodes[0]._volume, _nodes[1]._volume),
                _ => tree.Volume_Union(_nodes.Select(n=>n._volume))
            };
            _volume = tmpVolume;
        }

        /// <summary>
        /// Needed after children are moved into a different node, or their ParentNode would still
        /// name the old one.
        /// </summary>
        internal void UpdateChildParents()
        {
            // ReSharper disable once InconsistentlySynchronizedField
            var count = _nodes.Count;
            for (var nodeI = 0; nodeI < count; nodeI++)
            {
                _nodes[nodeI]._parentNode = this;
            }
        }
    }
    /// <summary>
    /// Handle for one stored value. It keeps its volume and value while not inserted, so it can be
    /// inserted again later.
    /// </summary>
    public class Item : Node
    {
        readonly AbstractDynamicBvh<TVolume,TValue> _owner;
        internal TValue _value;
        internal bool _inserted;
        public AbstractDynamicBvh<TVolume,TValue>  Owner => _owner;

        internal Item(AbstractDynamicBvh<TVolume, TValue> owner, TVolume volume) : base(volume)
        {
            _owner = owner;
        }
        /// <summary>
        /// The volume that bounds this item.
        /// </summary>
        public TVolume Volume
        {
            get=> _volume;
            // A volume change is done as remove, assign, insert. The item then lands where the new
            // volume fits best, and its old ancestors can shrink.
            set
            {
                _owner.CheckEnumerating();
                if (_inserted)
                {
                    // Removal must happen before the assignment, because RemoveItem shrinks
                    // ancestors using the item's old _volume.
                    Inserted = false;
                    _volume = value;
                    Inserted = true;
                }
                else
                {
                    _volume = value;
                }
            }
        }

        public TValue Value
        {
            get=> _value;
            set => _value = value;
        }

        /// <summary>
        /// Whether this item is part of the BVH or not.
        /// </summary>
        public bool Inserted
        {
            get => _inserted;
            set
            {
                // Setting the current value again does nothing, and does not throw even while
                // enumerating.
                if (_inserted != value)
                {
                    _owner.CheckEnumerating();
                    _inserted = value;
                    if (_inserted)
                    {
                        _owner._insertedItemCount++;
                        _owner.InsertNode(this);
                    }
                    else
                    {
                        _owner.RemoveItem(this);
                        _owner._insertedItemCount--;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Count of live enumerations. Any tree change throws while it is above zero.
    /// </summary>
    int _enumerating;
    int _depth;
    InternalNode _rootNode;
    int _insertedItemCount;

    protected abstract TVolume Volume_Union(TVolume v1, TVolume v2);
    protected abstract bool Volume_Contains(TVolume v1, TVolume v2, bool allowEdgeTouch);
    protected abstract bool Volume_Intersects(TVolume v1, TVolume v2, bool includeEdgeTouch);
    protected abstract int Volume_CompareSize(TVolume a, TVolume b);

    /// <summary>
    /// Returns default(TVolume) for an empty sequence.
    /// </summary>
    protected virtual TVolume Volume_Union(IEnumerable<TVolume> volumes)
    {
        var first = true;
        TVolume tmpVolume = default!;
        foreach (var volume in volumes)
        {
            if (first)
            {
                first = false;
                tmpVolume = volume;
            }
            else
            {
                tmpVolume = Volume_Union(tmpVolume, volume);
            }
        }
        return tmpVolume;
    }

    /// <summary>
    /// Splits an overfull node's children into two groups. The two children whose union is largest
    /// become seeds, found by checking every pair.
    /// </summary>
    protected virtual void DistributeNodes(IReadOnlyList<Node> nodes, IList<Node> bucket1, IList<Node> bucket2)
    {
        var nodeCount = nodes.Count;
        if (nodeCount == 2)
        {
            bucket1.Add(nodes[0]);
            bucket2.Add(nodes[1]);
            return;
        }

        // First, find the pair that produce the largest volume when combined, and add one node to each bucket.
        // We keep track of the indices of the two nodes since we will remove the rest from the list of nodes.
        var totalVolumeOfSeeds = default(TVolume);
        var seedIndex0 = -1;
        var seedIndex1 = -1;
        for (var i = 0; i < nodeCount; i++)
        {
            for (var j = i + 1; j < nodeCount; j++)
            {
                var volumeOfSeeds = Volume_Union(nodes[i]._volume, nodes[j]._volume);
                if (seedIndex0 == -1 || Volume_CompareSize(volumeOfSeeds, totalVolumeOfSeeds) > 0)
                {
                    totalVolumeOfSeeds = volumeOfSeeds;
                    seedIndex0 = i;
                    seedIndex1 = j;
                }
            }
        }

        // Add the remaining nodes (everything except the seeds) to a list to sort into each bucket.
        var remainingIndices = new List<int>(nodeCount - 2);
        for (var i = 0; i < nodeCount; i++)
        {
            if (i != seedIndex0 && i != seedIndex1)
                remainingIndices.Add(i);
        }

        bucket1.Add(nodes[seedIndex0]);
        bucket2.Add(nodes[seedIndex1]);

        var volume1 = nodes[seedIndex0]._volume;
        var volume2 = nodes[seedIndex1]._volume;

        // Distribute the remaining nodes to the two buckets, favoring the ones that will cause the least size increase. Alternate until there are no nodes remaining.
        var sortFirst = 0;
        
        // Buckets take turns, so their sizes differ by at most one. With MaxChildCount 8, a split
        // happens at 9 nodes: the seeds plus 7 alternated give 5 and 4, both at least
        // _minChildCount 4.
        while (remainingIndices.Count > 0)
        {
            var bucketVolume = sortFirst == 0 ? volume1 : volume2;
            Node? bestNode = null;
            var totalVolume = default(TVolume);
            var bestNodeIndex = -1;
            for (var i = 0; i < remainingIndices.Count; i++)
            {
                var node = nodes[remainingIndices[i]];
                var unionVolume = Volume_Union(bucketVolume, node._volume);
                // Strict comparison keeps the earlier candidate on a tie.
                if (bestNode == null || Volume_CompareSize(unionVolume, totalVolume) < 0)
                {
                    bestNode = node;
                    totalVolume = unionVolume;
                    bestNodeIndex = i;
                }
            }

            // Swap-removal reorders the remaining indices, which can change which node wins a
            // later tie.
            remainingIndices.RemoveAtSwapLast(bestNodeIndex);
            if (sortFirst == 0)
            {
                bucket1.Add(bestNode!);
                volume1 = totalVolume;
            }
            else
            {
                bucket2.Add(bestNode!);
                volume2 = totalVolume;
            }
            sortFirst = 1 - sortFirst;
        }
    }


    public int InsertedItemCount => _insertedItemCount;

    /// <summary>
    /// The max child nodes in internal nodes. Must be at least 2 and should not be changed while the BVH is already populated.
    /// </summary>
    public int MaxChildCount
    {
        get => _maxChildCount;
        set
        {
            // Clamped to 2, and the minimum is half by integer division. For example 8 gives 4, 5
            // gives 2, 2 gives 1.
            _maxChildCount = value;
            if (_maxChildCount < 2)
                _maxChildCount = 2;
            _minChildCount = _maxChildCount / 2;
        }
    }

    /// <summary>
    /// The volume that contains all the items.
    /// </summary>
    /// <exception cref="InvalidOperationException"></exception>
    public TVolume Bounds
    {
        get
        {
            // An empty tree's root volume is default, so it is not returned as bounds.
            if (_insertedItemCount == 0)
                throw new InvalidOperationException("VolumeTree is empty.");
            return _rootNode._volume;
        }
    }
    public bool IsEmpty => _insertedItemCount == 0;

    /// <summary>
    /// The height of the tree. 0 is a single item.
    /// </summary>
    public int Depth => _depth;

    /// <summary>
    /// The root node of the BVH tree.
    /// </summary>
    public InternalNode RootNode => _rootNode;

    private void CheckEnumerating()
    {
        if (_enumerating > 0)
            throw new Exception("Can't alter AbstractVolumeTree while enumerating");
    }

    public void Clear()
    {
        CheckEnumerating();
        foreach (var item in Items)
        {
            // Sets the field directly because the Inserted setter would throw here, since Items
            // raises _enumerating. Items keep their volume and value.
            item._inserted = false;
        }
        _depth = 0;
        _insertedItemCount = 0;
        _rootNode._nodes.Clear();
        _rootNode._volume = default!;
    }

    int _minChildCount = 4;
    int _maxChildCount = 8;

    // This is a helper that can hold a node that we removed but still needs to be readded to the tree
    readonly List<OrphanedNode> tempOrphans = [];
    struct OrphanedNode
    {
        /// <summary>
        /// Height of the orphan's subtree above the item level: 0 for an item, 1 for an internal
        /// node directly holding items.
        /// </summary>
        public readonly int DepthOfItems;
        public readonly Node Node;
        public OrphanedNode(Node node, int depthOfItems)
        {
            Node = node;
            DepthOfItems = depthOfItems;
        }
    }


    protected AbstractDynamicBvh()
    {
        // The root always exists, even when empty. Its volume starts as default.
        _rootNode = new InternalNode(default!);
    }

    #region Tree manipulation
    void InsertNode(Node nodeToInsert)
    {
        InsertNode(_rootNode, nodeToInsert, _depth);
    }

    /// <summary>
    /// Splits an overfull node in two. Splitting the root adds a level; otherwise the new sibling
    /// may overfill the parent, and splitting continues upward.
    /// </summary>
    void SplitNode(InternalNode nodeToSplit)
    {
        if (nodeToSplit == _rootNode)
        {
            // The new root keeps the old root's volume, since it covers the same items. The old
            // root is dropped and only its child list is read.
            _depth++;
            _rootNode = new InternalNode(_rootNode._volume);
            var ch0 = new InternalNode(default!);
            ch0._parentNode = _rootNode;
            _rootNode._nodes.Add(ch0);
            var ch1 = new InternalNode(default!);
            ch1._parentNode = _rootNode;
            _rootNode._nodes.Add(ch1);
            DistributeNodes(nodeToSplit._nodes, ch0._nodes, ch1._nodes);
            ch0.CalculateVolume(this);
            ch1.CalculateVolume(this);
            ch0.UpdateChildParents();
            ch1.UpdateChildParents();
        }
        else
        {
            var parent = nodeToSplit._parentNode!;
            var child1 = new InternalNode(default!);
            child1._parentNode = parent;
            parent._nodes.Add(child1);
            // Copied because the node's own list is cleared and then refilled as bucket 1.
            var prevNodes = nodeToSplit._nodes.ToList();
            nodeToSplit._nodes.Clear();
            DistributeNodes(prevNodes, nodeToSplit._nodes, child1._nodes);
            nodeToSplit.CalculateVolume(this);
            child1.CalculateVolume(this);
            // Nodes left in nodeToSplit already point to it, so only child1's children need new
            // parents.
            child1.UpdateChildParents();
            if (parent._nodes.Count > _maxChildCount)
                SplitNode(parent);
        }
    }


    /// <summary>
    /// depthSteps is how many levels above the target level remain. At 0, nodeToInsert becomes a
    /// direct child of targetNode.
    /// </summary>
    void InsertNode(InternalNode targetNode, Node nodeToInsert, int depthSteps)
    {
        // Each node on the descent path is widened before descending, so every ancestor covers the
        // new node.
        targetNode._volume = Volume_Union(targetNode._volume, nodeToInsert._volume);
        if (depthSteps == 0)
        {
            // Insert the node into the nodes
            targetNode._nodes.Add(nodeToInsert);
            nodeToInsert._parentNode = targetNode;
            if (targetNode._nodes.Count > _maxChildCount)
            {
                // Node is overfull: Split.
                SplitNode(targetNode);
            }
        }
        else
        {
            // Find the node that would experience the least size increase when taging on the node to insert. If they are tied, pick the lowest index.
            // Then insert the node beneath that node.
            Node? node = null;
            var smallestUnionVolume = default(TVolume)!;
            for (var i = 0; i < targetNode._nodes.Count; i++)
            {
                var n = targetNode._nodes[i];
                var v = Volume_Union(n._volume, nodeToInsert._volume);
                if (node == null || (Volume_CompareSize(v, smallestUnionVolume) < 0))
                {
                    node = n;
                    smallestUnionVolume = v;
                }
            }
            // depthSteps > 0 means targetNode's children are internal nodes, so the cast holds.
            InsertNode((InternalNode)node!, nodeToInsert, depthSteps - 1);
        }
    }

    /// <summary>
    /// This is usefull to keep the volumes tidy
    /// </summary>
    /// <param name="node"></param>
    /// <param name="removedBounds"></param>
    void ShrinkBoundsUpTree(InternalNode node, TVolume removedBounds)
    {
        // Walks up until a node still strictly contains the removed volume. Such a node's bounds
        // did not depend on the removed item, so its ancestors need no change either.
        while (node != null!)
        {
            if (Volume_Contains(node._volume, removedBounds, false))
            {
                break;
            }
            node.CalculateVolume(this);
            node = node._parentNode!;
        }
    }

    /// <summary>
    /// removes nodes that contain less than MinEntries nodes, and returns those nodes in the orphans list. 
    /// </summary>
    /// <param name="node"></param>
    /// <param name="depthOfItems"></param>
    void CondenseTree(InternalNode node, List<OrphanedNode> orphans, int depthOfItems)
    {
        // Detaches underfull nodes from the bottom up and collects their children for reinsertion.
        // The root has no parent and is never detached, however few children it has.
        while (node._nodes.Count < _minChildCount && node._parentNode != null)
        {
            var parent = node._parentNode;

            parent._nodes.Remove(node);

            for (var i = 0; i < node._nodes.Count; i++)
            {
                orphans.Add(new OrphanedNode(node._nodes[i], depthOfItems));
            }

            node = parent;

            // Each level up, the collected children are one level taller.
            depthOfItems++;
        }
    }


    /// <param name="itemToRemove"></param>
    void RemoveItem(Item itemToRemove)
    {
        // Removes the item, dissolves underfull ancestors, reinserts their children at their
        // original height, then drops root levels that have a single child.
        var owner = itemToRemove._parentNode!;
        owner._nodes.Remove(itemToRemove);
        tempOrphans.Clear();
        CondenseTree(owner, tempOrphans, 0);

        // Runs before reinsertion. Orphans are inserted from the root and widen volumes
        // themselves.
        ShrinkBoundsUpTree(owner, itemToRemove._volume);

        for (var i = 0; i < tempOrphans.Count; i++)
        {
            var orphan = tempOrphans[i];
            // Places a subtree of height DepthOfItems so its items end up at the item level again.
            InsertNode(_rootNode, orphan.Node, _depth - orphan.DepthOfItems);
        }
        
        // Shrink the tree down while the root only contains one node.
        while (_rootNode._nodes.Count == 1 && _depth > 0)
        {
            _rootNode = (InternalNode)_rootNode._nodes[0];
            _depth--;
        }
        // The promoted root still points at the discarded root. Clearing it ends the upward walks
        // in CondenseTree and ShrinkBoundsUpTree.
        _rootNode._parentNode = null;
    }
    #endregion

    /// <summary>
    /// The initializer assigns _value before Inserted, so the value is in place when the item
    /// enters the tree.
    /// </summary>
    public Item Insert(TVolume bounds, TValue value)
    {
        return new Item(this, bounds)
        {
            _value = value,
            Inserted = true
        };
    }

    #region Query
    private IEnumerable<Node> NodesRecursive(Node node)
    {
        yield return node;
        if (node is InternalNode internalNode)
        {
            var nodeI = 0;
            while(nodeI < internalNode._nodes.Count) //In case dynamic code is called in the yield
            {
                var child = internalNode._nodes[nodeI];
                foreach (var n in NodesRecursive(child))
                    yield return n;
                nodeI++;
            }
        }
    }
    /// <summary>
    /// All the nodes. That is both intems and node nodes. Better avoid changing the tree while enumerating.
    /// </summary>
    public IEnumerable<Node> Nodes()
    {
        try
        {
            // Runs only on the first MoveNext. The finally block runs on Dispose too, so foreach
            // with break and LINQ calls like Any still decrement.
            Interlocked.Increment(ref _enumerating);
            foreach (var node in NodesRecursive(_rootNode))
                yield return node;
        }
        finally
        {
            Interlocked.Decrement(ref _enumerating);
        }
    }

    /// <summary>
    /// The values of all items. Might be cheaper than getting a list and asking the list for its values one by one.
    /// </summary>
    public IEnumerable<TValue> Values
    {
        get
        {
            foreach (var item in Items)
                yield return item._value;
        }
    }
    /// <summary>
    /// All items. Better avoid changing the tree while enumerating.
    /// </summary>
    public IEnumerable<Item> Items
    {
        get
        {
            try
            {
                Interlocked.Increment(ref _enumerating);
                foreach (var item in ItemsRecursive(_rootNode))
                    yield return item;
            }
            finally
            {
                Interlocked.Decrement(ref _enumerating);
            }
        }
    }

    IEnumerable<Item> ItemsRecursive(Node node)
    {
        if (node is Item itemNode)
        {
            yield return itemNode;
            yield break;
        }
        var internalNode = (InternalNode)node;
        foreach (var child in internalNode._nodes)
        {
            foreach (var item in ItemsRecursive(child))
                yield return item;
        }
    }

    /// <summary>
    /// Get all items that overlaps the spesified volume.
    /// </summary>
    /// <param name="volume">The volume to find overlaps for.</param>
    /// <param name="includeEdgeTouch">If true, items which only touches the edges of the volume will be included. This includes zero-volume touches; if the edges of two volumes are touching, but there is no overlap, that counts as an overlap.</param>
    /// <returns>The enumerable which contains the overlapping items.</returns>
    public IEnumerable<Item> QueryItemsOverlap(TVolume volume, bool includeEdgeTouch)
    {
        return QueryItems(new OverlapQueryPredicate(this, volume, includeEdgeTouch));
    }

    /// <summary>
    /// Get all values for items that overlaps the spesified volume.
    /// </summary>
    /// <param name="volume">The volume to find overlaps for.</param>
    /// <param name="includeEdgeTouch">If true, items which only touches the edges of the volume will be included. This includes zero-volume touches; if the edges of two volumes are touching, but there is no overlap, that counts as an overlap.</param>
    /// <returns>The enumerable which contains the overlapping item values.</returns>
    public IEnumerable<TValue> QueryValuesOverlap(TVolume volume, bool includeEdgeTouch)
    {
        return QueryValues(new OverlapQueryPredicate(this, volume, includeEdgeTouch));
    }

    /// <summary>
    /// Check if there are any item that overlaps the volume.
    /// </summary>
    /// <param name="volume">The volume to find overlaps for.</param>
    /// <param name="includeEdgeTouch">If true, items which only touches the edges of the volume will be included. This includes zero-volume touches; if the edges of two volumes are touching, but there is no overlap, that counts as an overlap.</param>
    /// <returns>True if there are any overlaps, false if not.</returns>
    public bool OverlapsAnyItem(TVolume volume, bool includeEdgeTouch)
    {
        return QueryItemsOverlap(volume, includeEdgeTouch).Any();
    }


    public IBvhQueryPredicate<TVolume> CreateOverlapQueryPredicate(TVolume volume, bool includeEdgeTouch)
    {
        return new OverlapQueryPredicate(this, volume, includeEdgeTouch);
    }

    private IEnumerable<Item> QueryItems_Internal(Node node, IBvhQueryPredicate<TVolume> predicate)
    {
        if (predicate.Intersects(node._volume))
        {
            // A node fully inside the query is taken whole, without testing each descendant.
            if (predicate.Contains(node._volume))
            {
                foreach (var item in ItemsRecursive(node))
                    yield return item;
                yield break;
            }
            // An item only needs to intersect, not be contained.
            if (node is Item itemNode)
            {
                yield return itemNode;
                yield break;
            }

            var inode = (InternalNode)node;
            foreach (var childNode in inode._nodes)
            foreach (var item2 in QueryItems_Internal(childNode, predicate))
                yield return item2;
        }
    }
    /// <summary>
    /// Query by IBvhQueryPredicate
    /// </summary>
    /// <remarks>
    /// Better to avoid changing the tree while enumerating.
    /// </remarks>
    /// <param name="predicate">The predicate to use to determine which items to include or not, as well as which nodes to enter or not.</param>
    /// <returns></returns>
    public IEnumerable<Item> QueryItems(IBvhQueryPredicate<TVolume> predicate)
    {
        try
        {
            Interlocked.Increment(ref _enumerating);
            foreach (var item in QueryItems_Internal(_rootNode, predicate))
                yield return item;
        }
        finally
        {
            Interlocked.Decrement(ref _enumerating);
        }
    }
    /// <summary>
    /// Query by IBvhQueryPredicate. 
    /// </summary>
    /// <remarks>
    /// Better to avoid changing the tree while enumerating.
    /// </remarks>
    /// <param name="predicate">The predicate to use to determine which items to include or not, as well as which nodes to enter or not.</param>
    /// <returns></returns>
    public IEnumerable<TValue> QueryValues(IBvhQueryPredicate<TVolume> predicate)
    {
        foreach (var item in QueryItems(predicate))
            yield return item.Value;
    }
    #endregion


    /// <summary>
    /// Creates a static BVH that is usefull when iterating the same tree many times using relativeley expensive queries,
    /// because the structure of static is a lot more contiguous in memory. This could potentially improve performance.
    /// </summary>
    /// <returns>The static BVH</returns>
    public BvhNode<TVolume,TValue> CreateStaticBvh()
    {
        return JustToCreateStatic(RootNode);
    }

    IEnumerable<TValue> IBvhQueryable<TVolume, TValue>.Query(IBvhQueryPredicate<TVolume> predicate)
    {
        return QueryValues(predicate);
    }



    /// <summary>
    /// Recursively copies the current tree into immutable static nodes.
    /// </summary>
    internal static BvhNode<TVolume, TValue> JustToCreateStatic(Node node)
    {
        if (node is Item item)
        {
            return new BvhLeafNode<TVolume, TValue>(item.Volume, item.Value);
        }
        if (node is InternalNode 
            internalNode)
        {
            return new BvhInternalNode<TVolume, TValue>(internalNode.Volume,
                internalNode.Nodes.Select(JustToCreateStatic).ToArray());
        }
        throw new NotSupportedException();
    }
    private class OverlapQueryPredicate : IBvhQueryPredicate<TVolume>
    {
        readonly AbstractDynamicBvh<TVolume, TValue> _tree;
        readonly TVolume _volume;
        readonly bool _includeEdgeTouch;
        public OverlapQueryPredicate(AbstractDynamicBvh<TVolume, TValue> tree, TVolume volume, bool includeEdgeTouch)
        {
            _tree = tree;
            _volume = volume;
            _includeEdgeTouch = includeEdgeTouch;
        }

        public bool Intersects(TVolume volume)
        {
            return _tree.Volume_Intersects(_volume, volume, _includeEdgeTouch);
        }

        public bool Contains(TVolume volume)
        {
            return _tree.Volume_Contains(_volume, volume, true);
        }
    }
}

public static class BvhConstruction
{
    /// <summary>
    /// The list is built once, so volumeFunc is called once per item.
    /// </summary>
    public static BvhNode<Span2<TScalar>, TValue>? Create<TValue, TScalar>(IEnumerable<TValue> items,
        Func<TValue, Span2<TScalar>> volumeFunc, int maxChildCount = 4)
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        return Create(items.Select(i => (i, volumeFunc(i))).ToList(), maxChildCount);
    }

    /// <summary>
    /// Builds a static tree top-down: sort along the major axis of the total bounds, cut into up to
    /// maxChildCount consecutive packages, recurse into each.
    /// </summary>
    public static BvhNode<Span2<TScalar>, TValue>? Create<TValue, TScalar>(
        IReadOnlyList<(TValue, Span2<TScalar>)> items, int maxChildCount = 4)
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        // Empty input yields null; one item yields a leaf instead of an internal node.
        if (items.Count == 0)
            return null;
        if (items.Count == 1)
            return new BvhLeafNode<Span2<TScalar>, TValue>(items[0].Item2, items[0].Item1);
        var volume = Span2<TScalar>.Union(items.Select(i => i.Item2));
        var majorAxis = volume.MajorAxis;

        var sortedItems = items.ToList();
        // Sorting by centre along the longest axis keeps neighbouring items in the same package.
        sortedItems.Sort((a, b) => a.Item2[majorAxis].Center.CompareTo(b.Item2[majorAxis].Center));

        // packageCount is ceil(count / maxChildCount), at least 1. Ten items with maxChildCount 4
        // give packages of 3, 3, 3, 1. Three items give three single-item packages.
        var packageCount = sortedItems.Count / maxChildCount;
        if (packageCount <= 1)
            packageCount = 1;
        if (packageCount * maxChildCount < sortedItems.Count)
            packageCount++;
        var nodes = new List<BvhNode<Span2<TScalar>, TValue>>(maxChildCount);
        var i = 0;
        // Because packageCount * maxChildCount >= count, all items are used within maxChildCount
        // packages.
        for (var itemI = 0; itemI < maxChildCount; itemI++)
        {
            var newPackage = new List<(TValue, Span2<TScalar>)>(packageCount);
            for (var j = 0; j < packageCount; j++)
            {
                newPackage.Add(sortedItems[i++]);
                if (i == sortedItems.Count)
                    break;
            }
            if (newPackage.Count == 0)
                throw new InvalidOperationException();
            // With maxChildCount at least 2, every package is smaller than the input, which ends
            // the recursion.
            nodes.Add(Create(newPackage, maxChildCount) ?? throw new InvalidOperationException());
            if (i == sortedItems.Count)
                break;
        }

        // The node volume is the union computed before sorting. It covers every package.
        return new BvhInternalNode<Span2<TScalar>, TValue>(volume, nodes);
    }

    public static BvhNode<Span3<TScalar>, TValue>? Create<TValue, TScalar>(IEnumerable<TValue> items,
        Func<TValue, Span3<TScalar>> volumeFunc, int maxChildCount = 4)
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        return Create(items.Select(i => (i, volumeFunc(i))).ToList(), maxChildCount);
    }

    /// <summary>
    /// Same algorithm as the Span2 overload, for three-dimensional spans.
    /// </summary>
    public static BvhNode<Span3<TScalar>, TValue>? Create<TValue, TScalar>(
        IReadOnlyList<(TValue, Span3<TScalar>)> items, int maxChildCount = 4)
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        if (items.Count == 0)
            return null;
        if (items.Count == 1)
            return new BvhLeafNode<Span3<TScalar>, TValue>(items[0].Item2, items[0].Item1);
        var volume = Span3<TScalar>.Union(items.Select(i => i.Item2));
        var majorAxis = volume.MajorAxis;

        var sortedItems = items.ToList();
        sortedItems.Sort((a, b) => a.Item2[majorAxis].Center.CompareTo(b.Item2[majorAxis].Center));

        var packageCount = sortedItems.Count / maxChildCount;
        if (packageCount <= 1)
            packageCount = 1;
        if (packageCount * maxChildCount < sortedItems.Count)
            packageCount++;
        var nodes = new List<BvhNode<Span3<TScalar>, TValue>>(maxChildCount);
        var i = 0;
        for (var itemI = 0; itemI < maxChildCount; itemI++)
        {
            var newPackage = new List<(TValue, Span3<TScalar>)>(packageCount);
            for (var j = 0; j < packageCount; j++)
            {
                newPackage.Add(sortedItems[i++]);
                if (i == sortedItems.Count)
                    break;
            }
            if (newPackage.Count == 0)
                throw new InvalidOperationException();
            nodes.Add(Create(newPackage, maxChildCount) ?? throw new InvalidOperationException());
            if (i == sortedItems.Count)
                break;
        }

        return new BvhInternalNode<Span3<TScalar>, TValue>(volume, nodes);
    }

}
