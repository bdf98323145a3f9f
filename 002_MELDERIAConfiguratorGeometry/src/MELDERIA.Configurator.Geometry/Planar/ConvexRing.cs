/*
 * Represents a convex polygon as an immutable vertex array, with derived values computed on first
 * read and then reused. Signed area and bounds are kept in lazy boxes, and outward edge normals
 * are kept in a per-instance geometry cache. The orientation helpers read the sign of the signed
 * area and return either this instance or a reversed copy. Edges wrap the last vertex back to the
 * first, and the intersection and segment-match queries walk that edge sequence. Conversions build
 * a linear ring from the vertex array and cast it onward to polygon types.
 */
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Transforms;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Numerics;


namespace MELDERIA.Configurator.Geometry.Planar;

public sealed partial class ConvexRing<TVertex, TScalar>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar> {

    /// <summary>
    /// Null until the matching property is first read; from then on the box holds the computed
    /// value.
    /// </summary>
    private LazyValueBox<TScalar>? lazySignedArea;
    private LazyValueBox<Span2<TScalar>>? lazyBounds;
    private LazyValueBox<Vec2<TScalar>>? lazyCentroid;
    
    public ConvexRing(ImmutableArray<TVertex> vertices) {
        Vertices = vertices;
    }

    public readonly ImmutableArray<TVertex> Vertices;

    public IEnumerable<LineSegment<TVertex, TScalar>> Edges() {
        int count = Vertices.Length;
        for (int i = 0; i < count; i++) {
            TVertex a = Vertices[i];
            // The modulo closes the ring: with three vertices, i = 2 gives the edge (v2, v0). A
            // single vertex yields one zero-length edge, and an empty ring yields none.
            TVertex b = Vertices[(i + 1) % count];
            yield return new LineSegment<TVertex, TScalar>(a, b);
        }
    }

    public readonly GeometryCache Cache = new();

    /// <summary>
    /// Static, so one key identifies the normals entry in every ring's cache.
    /// </summary>
    public static GeometryCacheKey<ImmutableArray<Ray2<TScalar>>> Key_OutwardsNormals = new();

    /// <summary>
    /// Computed once per ring, giving one normal per edge in the same order as Edges().
    /// </summary>
    public IReadOnlyList<Ray2<TScalar>> OutwardsNormals =>
        Cache.Get(this, Key_OutwardsNormals, static r => r.Edges().Select(e => e.OutwardsNormal).ToImmutableArray());

    #region Clockwise

    public ConvexRing<TVertex, TScalar> AsClockwise(bool clockwise) {
        if (clockwise) {
            return AsClockwise();
        }
        else {
            return AsCounterClockwise();
        }
    }

    public ConvexRing<TVertex, TScalar> AsClockwise() {
        // A ring with zero signed area is neither clockwise nor counter-clockwise, so both
        // AsClockwise and AsCounterClockwise return a reversed copy of it.
        if (IsClockwise()) {
            return this;
        }
        else {
            return Reverse();
        }
    }

    public ConvexRing<TVertex, TScalar> AsCounterClockwise() {
        if (IsCounterClockwise()) {
            return this;
        }
        else {
            return Reverse();
        }
    }

    public ConvexRing<TVertex, TScalar> Reverse() {
        return new ConvexRing<TVertex, TScalar>(Vertices.Reverse().ToImmutableArray());
    }

    /// <summary>
    /// Projects onto the axis through the origin, so the span values are plain dot products with
    /// the axis.
    /// </summary>
    public Span1<TScalar> GetSpanOnAxis(in UnitVec2<TScalar> axis) {
        UnitRay2<TScalar> ray = new UnitRay2<TScalar>(in Vec2<TScalar>.Zero, axis);
        return GetSpanOnAxis(in ray);
    }

    /// <summary>
    /// The span of times along the ray at which the ring's vertices project onto it.
    /// </summary>
    public Span1<TScalar> GetSpanOnAxis(in UnitRay2<TScalar> ray) {
        var min = TScalar.PositiveInfinity;
        var max = TScalar.NegativeInfinity;
        Vec2<TScalar> direction = ray.Direction;
        foreach (var vertex in Vertices) {
            // Because the direction is a unit vector, this dot product is the signed distance
            // along the ray. For example, origin (0,0), direction (1,0) and vertex (3,4) give 3.
            // An empty ring leaves the span as (+infinity, -infinity).
            var time = (vertex.Position - ray.Origin).Dot(direction);
            min = TScalar.Min(min, time);
            max = TScalar.Max(max, time);
        }
        return new Span1<TScalar>(min, max);
    }

    /// <summary>
    /// The code treats a negative signed area as clockwise and a positive one as counter-clockwise.
    /// </summary>
    public bool IsClockwise() => SignedArea < TScalar.Zero;

    public bool IsCounterClockwise() => SignedArea > TScalar.Zero;

    #endregion

    public TScalar SignedArea => (lazySignedArea ??= new LazyValueBox<TScalar>(GeometryUtils.SignedArea<TVertex, TScalar>(Vertices))).Value;

    public Span2<TScalar> Bounds => (lazyBounds ??= new LazyValueBox<Span2<TScalar>>(Span2<TScalar>.Union<TVertex>(Vertices))).Value;

    public IEnumerable<Triangle2<TVertex, TScalar>> TriangleFan() {
        int count = Vertices.Length;
        // Five vertices give three triangles: (0,1,2), (0,2,3) and (0,3,4). With fewer than three
        // vertices the count is zero or negative, so nothing is yielded.
        int triangleCount = count - 2;
        // One vertex is shared between all triangles in the fan. 
        // This vertex is always the first vertex in the ring.

        for (int i = 0; i < triangleCount; i++) {
            int a1 = i + 1;
            int a2 = i + 2;

            TVertex v0 = Vertices[0];
            TVertex v1 = Vertices[a1];
            TVertex v2 = Vertices[a2];

            yield return new Triangle2<TVertex, TScalar>(v0, v1, v2);
        }
    }

    #region Cast

    public LinearRing<TVertex, TScalar> ToLinearRing() {
        return LinearRing<TVertex, TScalar>.Wrap(Vertices, null);
    }

    [return: NotNullIfNotNull(nameof(convexRing))]
    public static implicit operator LinearRing<TVertex, TScalar>?(ConvexRing<TVertex, TScalar>? convexRing) => convexRing?.ToLinearRing();
    [return: NotNullIfNotNull(nameof(convexRing))]
    public static implicit operator Polygon<TVertex, TScalar>?(ConvexRing<TVertex, TScalar>? convexRing) => (Polygon<TVertex, TScalar>?)convexRing?.ToLinearRing();
    [return: NotNullIfNotNull(nameof(convexRing))]
    public static implicit operator MultiPolygon<TVertex, TScalar>?(ConvexRing<TVertex, TScalar>? convexRing) => (MultiPolygon<TVertex, TScalar>?)convexRing?.ToLinearRing();

    /// <summary>
    /// A null transform returns this same instance. Otherwise each vertex is transformed into a new
    /// ring, which starts with empty lazy values and an empty cache.
    /// </summary>
    public ConvexRing<TVertex, TScalar> Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>>? transform) {
        if (transform is null) {
            return this;
        }

        return new ConvexRing<TVertex, TScalar>(Vertices.Select(v => v.Transform(transform)).ToImmutableArray());
    }

    #endregion

    public bool HasVertex(TVertex v) {
        return Vertices.Contains(v);
    }

    public bool HasVertexAt(Vec2<TScalar> v) {
        // Compares only positions, whereas HasVertex uses full TVertex equality.
        return Vertices.Any(vertex => vertex.Position == v);
    }

    public bool EdgeIntersects(in LineSegment<TVertex, TScalar> segment, bool includeTouch, bool includeParallelOverlap, out Vec2<TScalar> intersectionPoint) {
        intersectionPoint = default;
        // Stops at the first edge, in Edges() order, that reports an intersection, and returns
        // that edge's point.
        foreach (LineSegment<TVertex, TScalar> edge in Edges()) {
            if (edge.Intersects(in segment, includeTouch, includeParallelOverlap, out intersectionPoint)) {
                return true;
            }
        }

        return false;
    }

    public bool HasSegment(LineSegment<TVertex, TScalar> segment, bool ignoreDirection) {
        foreach (LineSegment<TVertex, TScalar> edge in Edges()) {
            // With ignoreDirection set, an edge (a, b) also matches the segment (b, a).
            if (edge.Equals(in segment, ignoreDirection)) {
                return true;
            }
        }

        return false;
    }

    public TScalar EdgeDistanceToPointSqr(Vec2<TScalar> point) {
        return GeometryUtils.RingEdgeDistanceSqr<TVertex, TScalar>(Vertices, point);
    }
}
