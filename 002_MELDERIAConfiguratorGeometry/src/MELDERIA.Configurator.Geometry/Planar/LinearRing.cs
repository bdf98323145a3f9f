/*
 * Represents a closed polygonal ring of 2D vertices held in an immutable array, and answers
 * geometric queries on it. Derived values such as bounds, signed area, convexity, an edge BVH, the
 * convex hull and an interior point are computed on first use and stored in the per-instance cache
 * under shared static keys. Intersection and containment queries first reject by bounding boxes,
 * then exactly test only the edge pairs found through both rings' BVHs, and finally run even-odd
 * point tests on interior points. Translated and transformed copies start with empty caches, while
 * Reverse carries over the values that reversal cannot change. Concave rings are decomposed by
 * repeatedly slicing along interior diagonals that start at concave vertices.
 */
using System.Collections;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Indexing;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Numerics;
using MELDERIA.Configurator.Geometry.Planar.Computation;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Planar;

[JsonConverter(typeof(LinearRingJsonConverterFactory))]
public sealed partial class LinearRing<TVertex, TScalar> : IReadOnlyList<TVertex>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Every ring of the same generic instantiation shares these static keys, and each ring stores
    /// its own values under them in Cache; the cached properties below compute their value on first
    /// access.
    /// </summary>
    public static readonly GeometryCacheKey<bool> Key_IsConvex = new();
    public static readonly GeometryCacheKey<Span2<TScalar>> Key_Bounds = new();
    public static readonly GeometryCacheKey<Span2<double>> Key_BoundsDbl = new();
    public static readonly GeometryCacheKey<Span2<double>> Key_BoundsDblEpsilon = new();
    public static readonly GeometryCacheKey<TScalar> Key_SignedArea = new();
    public static readonly GeometryCacheKey<bool> Key_HasDoubleVertices0 = new();
    public static readonly GeometryCacheKey<ConvexRing<TVertex, TScalar>> Key_ConvexHull = new();
    public static readonly GeometryCacheKey<Vec2<TScalar>> Key_AnyDeepContainedPoint = new();
    public static readonly GeometryCacheKey<BvhNode<Span2<TScalar>, LineSegment<TVertex, TScalar>>> Key_SegmentsBvh = new();
    public static readonly GeometryCacheKey<BvhNode<Span2<double>, LineSegment<TVertex, TScalar>>> Key_SegmentsBvhDbl = new();

    /// <summary>
    /// Holds lazily computed derived values; since Vertices never changes, an entry stays valid for
    /// the ring's lifetime, and Wrap and Reverse can seed it from another ring's cache.
    /// </summary>
    public readonly GeometryCache Cache = new();
    /// <summary>
    /// The ring is closed implicitly: the last vertex joins the first, as Edges and ToLineString
    /// show, so the first vertex is not repeated at the end.
    /// </summary>
    public readonly ImmutableArray<TVertex> Vertices;

    #region Constructors

    public LinearRing(ImmutableArray<TVertex> vertices)
    {
        this.Vertices = vertices;
    }

    public LinearRing(TVertex a, TVertex b, TVertex c)
        : this(ImmutableArray.Create(a, b, c))
    {
    }

    public LinearRing(TVertex a, TVertex b, TVertex c, TVertex d)
        : this(ImmutableArray.Create(a, b, c, d))
    {
    }

    private LinearRing()
    {
    }

    /// <summary>
    /// Unlike the public constructor, this copies every entry of the given cache, so a caller may
    /// only pass values that still hold for the new vertices; null gives an empty cache.
    /// </summary>
    internal static LinearRing<TVertex, TScalar> Wrap(ImmutableArray<TVertex> vertices, GeometryCache? cache)
    {
        var result = new LinearRing<TVertex, TScalar>(vertices);
        if(cache is not null)
            result.Cache.CopyAll(cache);
        return result;
    }

    #endregion Constructors
    
    public int Count => Vertices.Length;
    public TVertex this[int index] => Vertices[index];

    public LinearRing<TVertex, TScalar> Reverse()
    {
        // Reversal keeps the same vertex set, so convexity and bounds carry over unchanged and the
        // signed area only changes sign; all other cached values are dropped and rebuilt on
        // demand.
        var newCache = Cache.Clone(new GeometryCacheKey[] { Key_IsConvex, Key_Bounds, Key_SignedArea });
        // For example, a cached area of 12 becomes -12, which turns a counter-clockwise ring into
        // a clockwise one.
        newCache.TryAlterValue(Key_SignedArea, static x => -x);
        return Wrap(Vertices.Reverse().ToImmutableArray(), newCache);
    }

    /// <summary>
    /// Ensures that the ring is clockwise oriented.
    /// </summary>
    public LinearRing<TVertex, TScalar> AsClockwise()
    {
        // A ring with zero signed area is neither clockwise nor counter-clockwise, so both this
        // method and AsCounterClockwise return a reversed copy for it.
        if(IsClockwise())
            return this;

        return Reverse();
    }

    /// <summary>
    /// Ensures that the ring is counter-clockwise oriented.
    /// </summary>
    public LinearRing<TVertex, TScalar> AsCounterClockwise()
    {
        if(IsCounterClockwise())
            return this;

        return Reverse();
    }

    public LineString<TVertex, TScalar> ToLineString()
    {
        // The capacity is one more than the vertex count because the first vertex is appended
        // again to close the line; an empty ring has no first vertex to index.
        var builder = ImmutableArray.CreateBuilder<TVertex>(Vertices.Length + 1);
        builder.AddRange(Vertices);
        builder.Add(Vertices[0]);
        return new LineString<TVertex, TScalar>(builder.MoveToImmutable());
    }

    public TScalar EdgeDistanceToPointSqr(Vec2<TScalar> point)
    {
        return GeometryUtils.RingEdgeDistanceSqr(Vertices, point);
    }

    /// <summary>
    /// Calculates whether the edges of the given linear ring intersect (or contact, for that matter) with
    /// the edges of this ring with respect to their edges. This method ignores the respective fills of
    /// the rings, however.
    /// </summary>
    public bool EdgeIntersection(LinearRing<TVertex, TScalar> other, IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>? otherTransform, IList<Vec2<TScalar>>? outIntersectionPoints)
    {
        var otherBounds = other.Bounds.TransformConservative(otherTransform); //Transform the other ring's bounds into our space.
        var commonBounds = Bounds.Intersection(otherBounds);
        // A null intersection means the two boxes are disjoint, so no edges can meet.
        if(commonBounds is null)
            return false;

        var ourBvh = SegmentsBvh;

        var otherBvh = other.SegmentsBvh;
        var otherCommonBounds = commonBounds.Value;
        var otherCommonBoundsUntransformed = otherCommonBounds.TransformConservative(otherTransform?.Inverse()); //Inverse transform the bounds back into the other ring's space
        var otherCommonBoundsSegments = otherBvh.QueryIntersects(otherCommonBoundsUntransformed, true); //Gets the segments from the other ring that intersect with our common bounds
        
        foreach(var otherSegment in otherCommonBoundsSegments) //Enumerating only those that potentially intersect with us
        {
            // Each candidate is moved into our space, and its own box narrows the query on our
            // BVH, so only pairs whose boxes overlap are tested exactly.
            var otherSegmentTransformed = otherSegment.Transform(otherTransform);
            
            //Now find all of our segments that potentially intersect the transformed segment
            var ourSegments = ourBvh.QueryIntersects(otherSegmentTransformed.Bounds, true);

            foreach(var ourSegment in ourSegments)
            {
                // The two true arguments count endpoint contact and collinear overlap as
                // intersections, matching the contact described in the summary.
                if(ourSegment.Intersects(otherSegmentTransformed, true, true, out var intersection))
                {
                    // Without a list the first hit is enough to answer; with a list, every
                    // intersection is collected before returning.
                    if(outIntersectionPoints is null)
                        return true;
                    else
                        outIntersectionPoints.Add(intersection);
                }
            }
        }

        if(outIntersectionPoints is not null && outIntersectionPoints.Count > 0)
            return true;
        else
            return false;
    }

    public bool Intersects(LinearRing<TVertex, TScalar> other, IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>? otherTransform, IList<Vec2<TScalar>>? outIntersectionPoints)
    {
        var otherBounds = other.Bounds.TransformConservative(otherTransform); //Transform the other ring's bounds into our space.
        
        if(!Bounds.Intersects(otherBounds, true)) //Quick rejection using bounds
            return false;

        if(EdgeIntersection(other, otherTransform, outIntersectionPoints))
            return true;

        //The two rings may fully contain each other so passing ring's bounds intersect and they don't touch edge-wise
        // so we have to check whether the one ring is fully inside the other.

        var p = other.AnyDeepContainedPoint;
        // The other ring's interior point is moved into our space, while the check below maps ours
        // back through the inverse, so each point test runs in the space of the ring being tested.
        p = p.Transform(otherTransform);
        if(ContainsPoint(p, true))
            return true;

        p = AnyDeepContainedPoint;
        p = p.Transform(otherTransform?.Inverse());
        if(other.ContainsPoint(p, true))
            return true;

        return false;
    }

    public bool EdgeIntersects(in LineSegment<TVertex, TScalar> segment, bool includeEndpointTouch, bool includeParallelOverlap, out Vec2<TScalar> intersectionPoint)
    {
        // Returns on the first edge that meets the segment; which one comes first depends on BVH
        // order, so the reported point need not be the nearest.
        foreach(var edge in SegmentsBvh.QueryIntersects(segment.Bounds, true)) //Enumerating only those that potentially intersect
        {
            if(edge.Intersects(segment, includeEndpointTouch, includeParallelOverlap, out intersectionPoint))
                return true;
        }

        intersectionPoint = default;
        return false;
    }

    /// <summary>
    /// Determines whether the given linear ring is fully contained within this ring. Note that this method ignores the
    /// entire coordinate systems imposed by these rings and purely considers the rings as their point sets.
    /// </summary>
    public bool Contains(LinearRing<TVertex, TScalar> other, IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>? otherTransform)
    {
        var otherBounds = other.Bounds.TransformConservative(otherTransform);

        if(!Bounds.Contains(otherBounds, true))
            return false; //our bounds don't fully contain the other ring's bounds

        if(EdgeIntersection(other, otherTransform, null))
            return false; //edges of the rings intersected each other, hence the other ring can't be fully within us

        //The edges don't touch, so if some point from the other ring lies within this ring,
        //all of its points lie within this ring
        var p = other.AnyDeepContainedPoint;
        p = p.Transform(otherTransform);
        // includeEdge true makes a point on our boundary count as contained.
        return ContainsPoint(p, true);
    }
    
    public bool Contains(Polygon<TVertex, TScalar> other, IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>? otherTransform)
    {
        // Only the polygon's shell is tested.
        return Contains(other.Shell, otherTransform);
    }

    public bool HasVertex(TVertex point)
    {
        // The comparison is exact, with no tolerance, so a vertex that differs only slightly is
        // not found.
        return Vertices.Contains(point);
    }

    public IEnumerator<TVertex> GetEnumerator()
    {
        return ((IEnumerable<TVertex>)Vertices).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    public LinearRing<TVertex, TScalar> Translate(in Vec2<TScalar> translation)
    {
        // Translated and transformed rings start with an empty cache, since every cached value
        // depends on vertex positions.
        var builder = ImmutableArray.CreateBuilder<TVertex>(Vertices.Length);
        foreach(var vertex in Vertices)
            builder.Add(vertex.Translate(translation));

        return new LinearRing<TVertex, TScalar>(builder.MoveToImmutable());
    }

    public LinearRing<TVertex, TScalar> Transform(in AffineTransform2<TScalar> transform)
    {
        var builder = ImmutableArray.CreateBuilder<TVertex>(Vertices.Length);
        foreach(var vertex in Vertices)
            builder.Add(vertex.Transform(transform));

        return new LinearRing<TVertex, TScalar>(builder.MoveToImmutable());
    }

    public LinearRing<TVertex, TScalar> Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>> transform)
    {
        // A null transform leaves the ring unchanged and returns the same instance.
        if(transform is null)
            return this;
        return new LinearRing<TVertex, TScalar>(Vertices.Select(p => p.Transform(transform)).ToImmutableArray());
    }

    public ConvexRing<TVertex, TScalar> ToConvexRingUnchecked()
    {
        // Convexity is not checked here; the caller must already know the vertices are convex, for
        // example from IsConvex.
        return new ConvexRing<TVertex, TScalar>(Vertices);
    }

    public IEnumerable<LinearRing<TVertex, TScalar>> SliceByConcaveVertices()
    {
        // Rings still to be tested sit on the stack. Each slice has fewer vertices than its
        // parent, because the two slices' counts sum to the parent's plus two and each has at
        // least three, so the loop ends. The result holds the pieces that cannot be sliced
        // further, in stack order rather than ring order.
        Stack<LinearRing<TVertex, TScalar>> stack = new();
        stack.Push(this);

        var result = new List<LinearRing<TVertex, TScalar>>();
        while(stack.Count > 0)
        {
            var top = stack.Pop();
            if(top.TrySliceAtConcaveVertices(out var slice0, out var slice1))
            {
                stack.Push(slice0);
                stack.Push(slice1);
            }
            else
            {
                result.Add(top);
            }
        }

        return result;
    }

    public void SplitAtVertices(int sliceIndex0, int sliceIndex1, out LinearRing<TVertex, TScalar> slice0, out LinearRing<TVertex, TScalar> slice1)
    {
        // slice0 runs forward from sliceIndex0 to sliceIndex1 and slice1 from sliceIndex1 around
        // to sliceIndex0, both ends included, so the two share the diagonal's endpoints. For Count
        // 6 and indices 1 and 4, slice0 is 1,2,3,4 and slice1 is 4,5,0,1. Both indices must lie in
        // 0..Count-1.
        List<TVertex> slice0vertices = new();
        int runningIndex = sliceIndex0;
        slice0vertices.Add(this[runningIndex]);
        while(runningIndex != sliceIndex1)
        {
            runningIndex = (runningIndex + 1) % Count;
            slice0vertices.Add(this[runningIndex]);
        }

        // Equal or adjacent indices give one or two vertices, which cannot form a ring.
        if(slice0vertices.Count < 3)
            throw new InvalidOperationException();
        slice0 = Wrap(slice0vertices.ToImmutableArray(), null);

        List<TVertex> slice1vertices = new();
        runningIndex = sliceIndex1;
        slice1vertices.Add(this[runningIndex]);
        while(runningIndex != sliceIndex0)
        {
            runningIndex = (runningIndex + 1) % Count;
            slice1vertices.Add(this[runningIndex]);
        }

        if(slice1vertices.Count < 3)
            throw new InvalidOperationException();
        slice1 = Wrap(slice1vertices.ToImmutableArray(), null);

        // The shared endpoints appear in both slices, hence the minus two: 4 + 4 - 2 = 6 in the
        // example above.
        if(slice1.Count + slice0.Count - 2 != Count)
            throw new InvalidOperationException();
    }

    public EdgesEnumerable Edges()
    {
        return new(this);
    }

    /// <summary>
    /// Each cached property passes a static lambda that reads the ring through owner, so the value
    /// is computed once per ring without capturing this.
    /// </summary>
    public Span2<TScalar> Bounds => Cache.Get(this, Key_Bounds, static owner =>
    {
        return Span2<TScalar>.Union(owner.Vertices);
    });
    public Span2<double> BoundsDbl => Cache.Get(this, Key_BoundsDbl, static owner =>
    {
        return Span2<double>.Union(owner.Vertices.Select(v => v.Position.Cast<double>()));
    });
    public Span2<double> BoundsDblEpsilon => Cache.Get(this, Key_BoundsDblEpsilon, static owner =>
    {
        // Reading BoundsDbl here also fills its own cache entry.
        return owner.BoundsDbl.EpsilonExpand(8d);
    });
    public TScalar SignedArea => Cache.Get(this, Key_SignedArea, static owner => GeometryUtils.SignedArea<TVertex, TScalar>(owner.Vertices));
    public bool IsConvex => Cache.Get(this, Key_IsConvex, static owner => GeometryUtils.IsRingConvex<TVertex, TScalar>(owner.Vertices));
    public BvhNode<Span2<TScalar>, LineSegment<TVertex, TScalar>> SegmentsBvh => Cache.Get(this, Key_SegmentsBvh, static owner =>
    {
        // The tree is built from one segment per edge, keyed by each segment's bounds, with at
        // most four children per node. EdgeIntersection, EdgeIntersects and
        // TrySliceAtConcaveVertices query it.
        return BvhConstruction.Create(owner.Edges(), edge => edge.Bounds, maxChildCount: 4);
    });
    public BvhNode<Span2<double>, LineSegment<TVertex, TScalar>> SegmentsBvhDbl => Cache.Get(this, Key_SegmentsBvhDbl, static owner =>
    {
        return BvhConstruction.Create(owner.Edges(), edge => edge.Bounds.Cast<double>(), maxChildCount: 4);
    });

    public LinearRing<TVertex, TScalar> SubRing(int startVertexInclusive, int endVertexExclusive)
    {
        // Both indices are wrapped first, and the walk stops before the end index: for Count 5,
        // SubRing(3, 1) gives vertices 3, 4, 0. Equal indices give an empty ring rather than the
        // full one, and the result may have fewer than three vertices.
        startVertexInclusive = MathEx.CircularModulus(startVertexInclusive, Count);
        endVertexExclusive = MathEx.CircularModulus(endVertexExclusive, Count);
        
        int n = Count;
        var builder = new List<TVertex>();
        int i = startVertexInclusive;
        while(i != endVertexExclusive)
        {
            builder.Add(this[i]);
            i = (i + 1) % n;
        }

        return Wrap(builder.ToImmutableArray(), null);
    }
    
    public ConvexRing<TVertex, TScalar> ConvexHull()
    {
        return Cache.Get(this, Key_ConvexHull, static owner => ConvexHullCalculator.SimpleIterativeCCW<TVertex, TScalar>(owner.Vertices));
    }

    public LinearRing<Vec2<TScalar>, TScalar> AsVec2()
    {
        // When the vertex type already is Vec2, the same instance is returned together with its
        // cache; otherwise the positions are copied into a new ring with an empty cache.
        if(typeof(TVertex) == typeof(Vec2<TScalar>))
            return (LinearRing<Vec2<TScalar>, TScalar>)(object)this;
        return LinearRing<Vec2<TScalar>, TScalar>.Wrap(Vertices.Select(static v => v.Position).ToImmutableArray(), null);
    }

    public LinearRing3<TOtherVertex, TOtherScalar> ConvertTo3D<TOtherVertex, TOtherScalar>(Func<TVertex, TOtherVertex> vertexConvert, Plane<TOtherScalar> plane)
        where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        var vertices = ImmutableArray.CreateBuilder<TOtherVertex>(Vertices.Length);
        foreach(var v in Vertices)
            vertices.Add(vertexConvert(v));
        // The plane is only handed to the new ring; vertexConvert alone decides the 3D vertices,
        // which keep their original order.
        return new LinearRing3<TOtherVertex, TOtherScalar>(vertices.MoveToImmutable(), plane);
    }

    public IEnumerable<Triangle2<TVertex, TScalar>> Triangulate()
    {
        // Triangles come back sorted by area in ascending order, measured in double, so the first
        // one is the smallest.
        return new Polygon<TVertex, TScalar>(this).Triangulate().OrderBy(static t => t.Cast<Vec2<double>, double>().Area);
    }
    
    public Vec2<TScalar> AnyDeepContainedPoint => Cache.Get(this, Key_AnyDeepContainedPoint, static owner =>
    {
        // A non-degenerate triangle's barycenter lies in its interior, away from its edges, which
        // is why Intersects and Contains test this point with includeEdge true. First throws if
        // the triangulation yields no triangle.
        return owner.Triangulate().First().Barycenter();
    });

    public TScalar Area => TScalar.Abs(SignedArea);

    /// <summary>
    /// Clockwise means negative signed area; a ring with zero area is neither clockwise nor
    /// counter-clockwise.
    /// </summary>
    public bool IsClockwise() => SignedArea < TScalar.Zero;

    public bool IsCounterClockwise() => SignedArea > TScalar.Zero;

    /// <summary>
    /// Whether the point lies inside the ring (even-odd rule).
    /// </summary>
    /// <param name="includeEdge">whether a point on an edge or vertex counts as inside</param>
    public bool ContainsPoint(in Vec2<TScalar> point, bool includeEdge = false)
    {
        var inside = false;
        var count = Vertices.Length;
        // j trails i and starts at the last vertex, so the first edge tested is the closing edge
        // from the last vertex to the first.
        for (int i = 0, j = count - 1; i < count; j = i++)
        {
            var a = Vertices[j].Position;
            var b = Vertices[i].Position;
            var edge = new LineSegment<Vec2<TScalar>, TScalar>(a, b);
            // Boundary points are settled before the crossing test, whose result for them would
            // depend on direction.
            if (edge.IsPointOnEdgeOrVertex(point))
                return includeEdge;
            // This casts a ray toward +X. The edge must straddle the point's horizontal line, with
            // one end strictly above it, so a vertex lying on that line counts for only one of its
            // edges. The straddle also ensures b.Y differs from a.Y before the division. For the
            // square (0,0),(2,0),(2,2),(0,2) and the point (1,1), only the edge at x = 2 lies to
            // the right, giving one crossing, so the point is inside.
            if ((a.Y > point.Y) != (b.Y > point.Y) && point.X < a.X + (b.X - a.X) * (point.Y - a.Y) / (b.Y - a.Y))
                inside = !inside;
        }
        return inside;
    }

    public LinearRing<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>()
        where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        // Only the vertex types are compared; when they match, the same instance is returned.
        if (typeof(TOtherVertex) == typeof(TVertex))
            return (LinearRing<TOtherVertex, TOtherScalar>)(object)this;
        return new LinearRing<TOtherVertex, TOtherScalar>(Vertices.Select(static v => TOtherVertex.CastFrom<TVertex, TScalar>(v)).ToImmutableArray());
    }

    /// <summary>
    /// The ring without repeated vertices and, if asked, without vertices where the ring runs straight on.
    /// </summary>
    public LinearRing<TVertex, TScalar> Clean(bool removeStraightLineVertices)
    {
        // Duplicates are removed first because a zero-length edge makes the dot product zero,
        // which the straight-line test treats as a turn, so such a vertex would otherwise survive.
        var ring = RemoveDoubleVertices();
        return removeStraightLineVertices ? ring.RemoveStraightLineVertices(Angle<TScalar>.Zero) : ring;
    }

    /// <summary>
    /// Removes each vertex that lies within the tolerance of the vertex kept before it; the ring itself if none does.
    /// </summary>
    public LinearRing<TVertex, TScalar> RemoveDoubleVertices(TScalar tolerance = default)
    {
        // Squaring makes the sign of the tolerance irrelevant; the default of zero removes only
        // exact repeats.
        var toleranceSqr = tolerance * tolerance;
        var kept = new List<TVertex>(Vertices.Length);
        foreach (var vertex in Vertices)
        {
            // Each vertex is compared with the last kept one, not with its original neighbour, so
            // a run of close points collapses onto the first. With tolerance 0.1,
            // (0,0),(0.05,0),(0.09,0),(1,0) keeps only (0,0) and (1,0).
            if (kept.Count == 0 || kept[^1].Position.DistanceToSqr(vertex.Position) > toleranceSqr)
                kept.Add(vertex);
        }
        // Because the ring is closed, trailing vertices within tolerance of the first one are
        // dropped, leaving at least one vertex.
        while (kept.Count > 1 && kept[^1].Position.DistanceToSqr(kept[0].Position) <= toleranceSqr)
            kept.RemoveAt(kept.Count - 1);
        // Vertices are only ever removed, so equal counts mean nothing changed and the same
        // instance is returned.
        return kept.Count == Vertices.Length ? this : new LinearRing<TVertex, TScalar>(kept.ToImmutableArray());
    }

    /// <summary>
    /// Removes each vertex at which the ring turns by no more than the tolerance; the ring itself if none does.
    /// </summary>
    public LinearRing<TVertex, TScalar> RemoveStraightLineVertices(Angle<TScalar> angleTolerance)
    {
        var kept = new List<TVertex>(Vertices);
        var removed = false;
        // Removal stops once three vertices remain. After a removal i stays put, so the vertex
        // that moved into slot i is tested next against its new predecessor.
        for (var i = 0; kept.Count > 3 && i < kept.Count;)
        {
            var prev = kept[(i + kept.Count - 1) % kept.Count].Position;
            var current = kept[i].Position;
            var next = kept[(i + 1) % kept.Count].Position;
            var d0 = current - prev;
            var d1 = next - current;
            // Straight means collinear and continuing forward; a spike that doubles back has a
            // negative dot product and is kept, as is a zero-length step.
            var straight = d0.DeterminantSign(d1) == 0 && d0.Dot(d1) > TScalar.Zero;
            // With a positive tolerance, a slight bend also counts as straight when the absolute
            // turn angle in degrees is within it; zero-length directions are skipped because they
            // have no angle.
            if (!straight && angleTolerance > Angle<TScalar>.Zero && !d0.IsZero && !d1.IsZero)
                straight = TScalar.Abs(Angle<TScalar>.FromDirection(d0).TurnAngleTo(Angle<TScalar>.FromDirection(d1)).Degrees) <= angleTolerance.Degrees;
            if (straight)
            {
                kept.RemoveAt(i);
                removed = true;
            }
            else
            {
                i++;
            }
        }
        return removed ? new LinearRing<TVertex, TScalar>(kept.ToImmutableArray()) : this;
    }

    /// <summary>
    /// Splits the ring in two along a diagonal from a concave vertex that runs inside the ring; false if the ring is
    /// convex or no such diagonal exists.
    /// </summary>
    public bool TrySliceAtConcaveVertices([NotNullWhen(true)] out LinearRing<TVertex, TScalar>? slice0, [NotNullWhen(true)] out LinearRing<TVertex, TScalar>? slice1)
    {
        slice0 = slice1 = null;
        var count = Count;
        // The orientation is +1, -1 or 0, following the sign of the signed area; a concave vertex
        // is one whose turn sign is the opposite of the orientation.
        var orientation = TScalar.Sign(SignedArea);
        // Fewer than four vertices make at most a triangle, which cannot be sliced further; a zero
        // area gives no orientation to compare turns against.
        if (count < 4 || orientation == 0)
            return false;

        for (var i = 0; i < count; i++)
        {
            var prev = this[(i + count - 1) % count].Position;
            var current = this[i].Position;
            var next = this[(i + 1) % count].Position;
            if ((current - prev).DeterminantSign(next - current) != -orientation)
                continue;

            // k from 2 to count-2 picks every vertex that is not adjacent to i: for count 6 and i
            // = 1, j is 3, 4 and 5.
            for (var k = 2; k < count - 1; k++)
            {
                var j = (i + k) % count;
                var diagonal = new LineSegment<TVertex, TScalar>(this[i], this[j]);
                // Endpoint contact is excluded because the diagonal always touches the edges at
                // its own ends. That exclusion would also hide a diagonal passing through another
                // vertex, so the vertex scan catches that case separately.
                if (EdgeIntersects(diagonal, false, true, out _) || Vertices.Any(v => !v.Position.Equals(current) && !v.Position.Equals(this[j].Position) && diagonal.IsPointOnEdgeOrVertex(v.Position)))
                    continue;
                var middle = (current + this[j].Position) / (TScalar.One + TScalar.One);
                // A diagonal that crosses no edge lies wholly inside or wholly outside the ring,
                // so its midpoint decides; includeEdge is false here.
                if (!ContainsPoint(middle))
                    continue;
                // The first valid diagonal is used; SliceByConcaveVertices keeps slicing the
                // resulting pieces.
                SplitAtVertices(i, j, out slice0, out slice1);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// This value-type wrapper lets foreach over Edges() bind to the struct GetEnumerator without
    /// boxing; the interface methods box the enumerator.
    /// </summary>
    public readonly struct EdgesEnumerable : IEnumerable<LineSegment<TVertex, TScalar>>
    {
        private readonly LinearRing<TVertex, TScalar> ring;

        public EdgesEnumerable(LinearRing<TVertex, TScalar> ring)
        {
            this.ring = ring;
        }

        public EdgesEnumerator GetEnumerator()
        {
            return new EdgesEnumerator(ring);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new EdgesEnumerator(ring);
        }

        IEnumerator<LineSegment<TVertex, TScalar>> IEnumerable<LineSegment<TVertex, TScalar>>.GetEnumerator()
        {
            return new EdgesEnumerator(ring);
        }
    }

    /// <summary>
    /// Yields one segment per vertex, running from that vertex to the next, with the last segment
    /// closing back to the first; an empty ring yields nothing. Current is valid only after
    /// MoveNext has returned true.
    /// </summary>
    public struct EdgesEnumerator : IEnumerator<LineSegment<TVertex, TScalar>>
    {
        private int index;
        private readonly ImmutableArray<TVertex> vertices;

        public EdgesEnumerator(LinearRing<TVertex, TScalar> ring)
        {
            // Copying the ImmutableArray struct shares the ring's storage rather than duplicating
            // it.
            this.vertices = ring.Vertices;
            index = -1;
        }

        public LineSegment<TVertex, TScalar> Current
        {
            get
            {
                var a = vertices[index];
                // The modulo wraps the final edge back to vertex 0.
                var b = vertices[(index + 1) % vertices.Length];
                return new LineSegment<TVertex, TScalar>(a, b);
            }
        }

        public bool MoveNext()
        {
            return ++index < vertices.Length;
        }

        public void Reset()
        {
            index = -1;
        }

        object IEnumerator.Current => Current;

        void IDisposable.Dispose()
        {
        }
    }
}
