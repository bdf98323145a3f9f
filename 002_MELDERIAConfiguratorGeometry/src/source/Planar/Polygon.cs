/*
 * Models a planar polygon as one outer ring plus zero or more hole rings and offers orientation
 * fixing, containment and intersection tests, triangulation, slicing by a line, and bridging of
 * holes into a single ring. Every operation that changes geometry returns a new polygon; several
 * return the same instance when nothing changes. Derived data (the hole BVH, an interior point) is
 * computed on first use and stored in the per-instance Cache under static keys. Triangulate feeds
 * AnyDeepContainedPoint, and ContainsPoint plus the private edge test filter the triangles
 * Triangulate yields.
 */
using System.Collections;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Collections;
using MELDERIA.Configurator.Geometry.Indexing;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Numerics;
using MELDERIA.Configurator.Geometry.Planar.Computation;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Planar;

[JsonConverter(typeof(PolygonJsonConverterFactory))]
public sealed class Polygon<TVertex, TScalar>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Per-instance store for lazily computed values such as HolesBvhDbl and AnyDeepContainedPoint;
    /// it is safe to reuse because rings never change after construction.
    /// </summary>
    public readonly GeometryCache Cache = new();

    public Polygon(LinearRing<TVertex, TScalar> shell)
        : this(shell, ImmutableArray<LinearRing<TVertex, TScalar>>.Empty)
    {
    }

    public Polygon(LinearRing<TVertex, TScalar> shell, ImmutableArray<LinearRing<TVertex, TScalar>> holes)
    {
        // Only the shell is null-checked; the holes are passed through EmptyIfDefault before being
        // stored.
        ArgumentNullException.ThrowIfNull(shell);
        Shell = shell;
        Holes = holes.EmptyIfDefault();
    }

    public LinearRing<TVertex, TScalar> Shell
    {
        get;
    }

    public ImmutableArray<LinearRing<TVertex, TScalar>> Holes
    {
        get;
    }

    /// <summary>
    /// Taken from the shell alone, so hole vertices never widen the bounds.
    /// </summary>
    public Span2<TScalar> Bounds => Shell.Bounds;

    public Span2<double> BoundsDbl => Shell.BoundsDbl;

    /// <summary>
    /// Built on first access from each hole's bounds cast to double and then reused; only
    /// ContainsPoint with more than two holes reads it.
    /// </summary>
    public BvhNode<Span2<double>, LinearRing<TVertex, TScalar>> HolesBvhDbl =>
        Cache.Get(this, Key_HolesBvhDbl,
            static owner => BvhConstruction.Create(owner.Holes, h => h.Bounds.Cast<double>()));

    /// <summary>
    /// Yields the shell first, then the holes in stored order.
    /// </summary>
    public IEnumerable<LinearRing<TVertex, TScalar>> Rings
    {
        get
        {
            yield return Shell;
            foreach (var hole in Holes)
                yield return hole;
        }
    }

    public VerticesEnumerable Vertices() => new(this);

    public Polygon<TVertex, TScalar> AsClockwise(bool clockwise)
    {
        return clockwise ? AsClockwise() : AsCounterClockwise();
    }

    /// <summary>
    /// Shell clockwise, holes counter-clockwise; returns this without allocating when both already
    /// hold, otherwise every ring goes through its own orientation call.
    /// </summary>
    public Polygon<TVertex, TScalar> AsClockwise()
    {
        if (Shell.IsClockwise() && Holes.All(h => h.IsCounterClockwise()))
            return this;

        var newShell = Shell.AsClockwise();
        var newHoles = Holes.SelectToImmutableArray(h => h.AsCounterClockwise(), useParallel: false);

        return new Polygon<TVertex, TScalar>(newShell, newHoles);
    }

    /// <summary>
    /// Mirror of AsClockwise: shell counter-clockwise, holes clockwise.
    /// </summary>
    public Polygon<TVertex, TScalar> AsCounterClockwise()
    {
        if (Shell.IsCounterClockwise() && Holes.All(h => h.IsClockwise()))
            return this;

        var newShell = Shell.AsCounterClockwise();
        var newHoles = Holes.SelectToImmutableArray(h => h.AsClockwise(), useParallel: false);
        return new Polygon<TVertex, TScalar>(newShell, newHoles);
    }

    /// <summary>
    /// Intersection points, if requested, are collected only from the shell-to-shell test.
    /// </summary>
    public bool Intersects(Polygon<TVertex, TScalar> other,
        IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>? otherTransform,
        IList<Vec2<TScalar>>? outIntersectionPoints
    )
    {
        // Disjoint shells end the test early, so the hole checks below run only when the outlines
        // meet.
        if (!Shell.Intersects(other.Shell, otherTransform, outIntersectionPoints))
            return false;

        // Other lying wholly inside one of our holes means no overlap, even though the shells
        // meet.
        foreach (var hole in Holes)
        {
            if (hole.Contains(other, otherTransform))
                return false;
        }

        // Our polygon is mapped into other's space with the inverse, the reverse direction of
        // otherTransform.
        var otherInv = otherTransform?.Inverse();
        foreach (var otherHole in other.Holes)
        {
            if (otherHole.Contains(this, otherInv))
                return false;
        }

        return true;
    }

    /// <summary>
    /// True when the point is inside the shell and inside no hole.
    /// </summary>
    public bool ContainsPoint(in Vec2<TScalar> point)
    {
        if (!Shell.ContainsPoint(point, true))
            return false;

        if (Holes.Length > 0)
        {
            // With three or more holes the cached BVH narrows the candidates; with one or two a
            // plain loop avoids building it.
            if (Holes.Length > 2)
            {
                var pointDbl = point.Cast<double>();
                // The query box is the point widened by eight times the value GetEpsilon gives for
                // each coordinate, so a hole whose double bounds only touch the point after
                // rounding is still tested.
                var eps = pointDbl.X.GetEpsilon() * 8;
                var epsY = pointDbl.Y.GetEpsilon() * 8;
                var query = new Span2<double>(
                    pointDbl.X - eps,
                    pointDbl.Y - epsY,
                    pointDbl.X + eps,
                    pointDbl.Y + epsY
                );
                foreach (var hole in HolesBvhDbl.QueryIntersects(query, true))
                {
                    if (hole.ContainsPoint(point))
                        return false;
                }
            }
            else
            {
                foreach (var hole in Holes)
                {
                    if (hole.ContainsPoint(point))
                        return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Always allocates a new polygon, even if no ring changed.
    /// </summary>
    public Polygon<TVertex, TScalar> Clean(bool removeStraightLineVertices)
    {
        var newShell = Shell.Clean(removeStraightLineVertices);
        var newHoles = Holes.SelectToImmutableArray(h => h.Clean(removeStraightLineVertices), useParallel: false);

        return new Polygon<TVertex, TScalar>(newShell, newHoles);
    }

    public Polygon<TVertex, TScalar> RemoveDoubleVertices(TScalar tolerance = default)
    {
        var newShell = Shell.RemoveDoubleVertices(tolerance);
        var newHoles = Holes.SelectToImmutableArray(h => h.RemoveDoubleVertices(tolerance), useParallel: false);

        // Each ring returns itself when it has nothing to drop, so reference equality on every
        // ring lets the polygon return itself too.
        if (ReferenceEquals(newShell, Shell) && newHoles.SequenceEqual(Holes, ReferenceEquals))
            return this;

        return new Polygon<TVertex, TScalar>(newShell, newHoles);
    }

    public Polygon<TVertex, TScalar> RemoveStraightLineVertices(Angle<TScalar> angleTolerance)
    {
        var newShell = Shell.RemoveStraightLineVertices(angleTolerance);
        var newHoles =
            Holes.SelectToImmutableArray(h => h.RemoveStraightLineVertices(angleTolerance), useParallel: false);

        // The holes here are compared with SequenceEqual's default comparer, not reference
        // equality.
        if (ReferenceEquals(newShell, Shell) && newHoles.SequenceEqual(Holes))
            return this;

        return new Polygon<TVertex, TScalar>(newShell, newHoles);
    }

    public Polygon<TVertex, TScalar> Translate(in Vec2<TScalar> translation)
    {
        var newShell = Shell.Translate(translation);
        // With no holes the builder is skipped and the one-argument constructor supplies the empty
        // hole array.
        if (Holes.Length == 0)
            return new Polygon<TVertex, TScalar>(newShell);

        // Capacity equals the hole count, which MoveToImmutable requires when it builds the array.
        var builder = ImmutableArray.CreateBuilder<LinearRing<TVertex, TScalar>>(Holes.Length);
        foreach (var hole in Holes)
            builder.Add(hole.Translate(translation));

        return new Polygon<TVertex, TScalar>(newShell, builder.MoveToImmutable());
    }

    public Polygon<TVertex, TScalar> Transform(in AffineTransform2<TScalar> transform)
    {
        var newShell = Shell.Transform(transform);
        if (Holes.Length == 0)
            return new Polygon<TVertex, TScalar>(newShell);

        var builder = ImmutableArray.CreateBuilder<LinearRing<TVertex, TScalar>>(Holes.Length);
        foreach (var hole in Holes)
            builder.Add(hole.Transform(transform));

        return new Polygon<TVertex, TScalar>(newShell, builder.MoveToImmutable());
    }

    public Polygon<TVertex, TScalar> Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>>? transform)
    {
        // A null transform is the identity, so the same instance is returned.
        if (transform is null)
            return this;

        var newShell = Shell.Transform(transform);
        var newHoles = Holes.SelectToImmutableArray(h => h.Transform(transform), useParallel: false);

        return new Polygon<TVertex, TScalar>(newShell, newHoles);
    }

    /// <summary>
    /// Lets a ring be used where a hole-free polygon is expected; null converts to null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(shell))]
    public static implicit operator Polygon<TVertex, TScalar>?(LinearRing<TVertex, TScalar>? shell) =>
        shell is null ? null : new Polygon<TVertex, TScalar>(shell);

    public EdgesEnumerable Edges() => new(this);

    public static readonly GeometryCacheKey<Vec2<TScalar>>
        Key_AnyDeepContainedPoint = new();

    /// <summary>
    /// With no holes the shell's own point is used; otherwise the centroid of the largest triangle
    /// (area in double) is returned, and Triangulate only yields triangles whose centroid lies
    /// inside the polygon and off every edge.
    /// </summary>
    public Vec2<TScalar> AnyDeepContainedPoint => Cache.Get(this, Key_AnyDeepContainedPoint, static owner =>
    {
        if (owner.Holes.Length == 0)
            return owner.Shell.AnyDeepContainedPoint;

        var maxEnclosedTriangle = owner.Triangulate().ToList().MaxBy(t => t.Cast<Vec2<double>, double>().Area);
        return maxEnclosedTriangle.Centroid.Cast<TScalar>();
    });

    public static readonly GeometryCacheKey<BvhNode<Span2<double>, LinearRing<TVertex, TScalar>>>
        Key_HolesBvhDbl = new();

    /// <summary>
    /// Total over every ring, matching what Vertices() enumerates.
    /// </summary>
    public int VertexCount => Shell.Count + Holes.Sum(h => h.Count);

    /// <summary>
    /// Cuts each hole into the shell with a two-way bridge edge so the result is one ring; throws
    /// InvalidOperationException when some hole cannot be reached without crossing an edge.
    /// </summary>
    public LinearRing<TVertex, TScalar> JoinHolesAndShell()
    {
        if (Holes.Length == 0)
            return Shell;

        // Outline is counter-clockwise and holes are clockwise, so each spliced-in hole runs
        // opposite to the outline.
        var outline = Shell.AsCounterClockwise();

        // Holds every shell and hole edge, each bound padded by EpsilonExpand; bridges are added
        // as they are accepted so later bridges cannot cross them.
        var segmentBvh = new Span2DynamicBvh<double, LineSegment<TVertex, TScalar>>();
        foreach (var edge in this.Edges())
            segmentBvh.Insert(edge.Bounds.Cast<double>().EpsilonExpand(), edge);

        // Holes are joined in order of the minimum corner of their bounds; after a join the
        // outline includes that hole's vertices, so a later hole can bridge to an earlier one.
        foreach (var hole in Holes.Select(h => h.AsClockwise()).OrderBy(h => h.Bounds.Min).ToList())
        {
            // Now create a bridge
            var bridgeFound = false;

            // Candidate vertex pairs are visited in the order NumericUtils.SegmentedLoopOrder
            // produces for each ring, with 64 as its second argument; the first pair whose segment
            // hits no indexed edge is taken.
            foreach (var holeVertex in NumericUtils.SegmentedLoopOrder(hole.Count, 64))
            {
                foreach (var outlineVertex in NumericUtils.SegmentedLoopOrder(outline.Count, 64))
                {
                    var bridge = new LineSegment<TVertex, TScalar>(hole[holeVertex], outline[outlineVertex]);

                    var bridgeIntersects = false;
                    foreach (var edge in segmentBvh.QueryValuesOverlap(bridge.Bounds.Cast<double>(), true))
                    {
                        if (edge.Intersects(bridge, false, false, out _))
                        {
                            bridgeIntersects = true;
                            break;
                        }
                    }

                    if (bridgeIntersects)
                        continue;


                    // Outline walked from the bridge vertex all the way round back to it (Count +
                    // 1 entries), then the hole likewise; the implicit closing edge returns to the
                    // outline start. Example: 4 outline and 3 hole vertices give 4+3+2 = 9
                    // vertices, exactly the capacity MoveToImmutable needs.
                    var builder = ImmutableArray.CreateBuilder<TVertex>(outline.Count + hole.Count + 2);

                    for (var i = 0; i <= outline.Count; i++)
                        builder.Add(outline[(outlineVertex + i) % outline.Count]);

                    for (var i = 0; i <= hole.Count; i++)
                        builder.Add(hole[(holeVertex + i) % hole.Count]);

                    outline = new LinearRing<TVertex, TScalar>(builder.MoveToImmutable());
                    segmentBvh.Insert(bridge.Bounds.Cast<double>().EpsilonExpand(), bridge);
                    bridgeFound = true;
                    break;
                }

                if (bridgeFound)
                    break;
            }

            if (!bridgeFound)
            {
                throw new InvalidOperationException("Unable to connect a hole to the shell.");
            }
        }

        return outline;
    }

    /// <summary>
    /// Runs lazily: nothing is triangulated until enumeration starts, and each enumeration rebuilds
    /// the triangulation.
    /// </summary>
    public IEnumerable<Triangle2<TVertex, TScalar>> Triangulate()
    {
        // Vertices carry exact rational positions, and the original vertex rides along so output
        // triangles keep their attributes.
        var triangulation =
            new ConstrainedDelaunayTriangulation<UVVertex2<TVertex, TScalar, ExactRational>>();
        var bounds = Bounds.Cast<ExactRational>();
        // The starting boundary is the bounds grown by width plus height plus one, so every ring
        // vertex lies strictly inside it. Example: bounds 0..4 by 0..2 grow by 7.
        triangulation.InitializeByBoundary(bounds.Expand(bounds.Max.X - bounds.Min.X + bounds.Max.Y - bounds.Min.Y + ExactRational.One));

        void AddRing(LinearRing<TVertex, TScalar> ring)
        {
            // The index wraps, so the closing edge from the last vertex to the first is
            // constrained too.
            for (var i = 0; i < ring.Count; i++)
            {
                var v1 = ring[i];
                var v2 = ring[(i + 1) % ring.Count];
                triangulation.AddConstraint(
                    new UVVertex2<TVertex, TScalar, ExactRational>(v1.Position.Cast<ExactRational>(), v1),
                    new UVVertex2<TVertex, TScalar, ExactRational>(v2.Position.Cast<ExactRational>(),
                        v2));
            }
        }

        AddRing(Shell);
        foreach (var hole in Holes)
            AddRing(hole);

        foreach (var (e1, e2, e3) in triangulation.TrianglesNoBoundary)
        {
            // This vertex order only feeds the centroid, which does not depend on order.
            Triangle2<TVertex, TScalar> t = (
                e1.Vertex.Vertex, e3.Vertex.Vertex, e2.Vertex.Vertex);
            // Drops triangles outside the shell, inside holes, and any whose centroid lies on a
            // polygon edge or vertex; the edge test scans every edge for each triangle.
            if (IsPointOnEdgeOrVertex(t.Centroid.Cast<TScalar>()) || !ContainsPoint(t.Centroid))
                continue;
            // Output triangles take the same winding as the shell.
            yield return new Triangle2<TVertex, TScalar>(
                e1.Vertex.Vertex,
                e2.Vertex.Vertex,
                e3.Vertex.Vertex
            ).AsClockwise(Shell.IsClockwise());
        }
    }

    /// <summary>
    /// Splits the polygon by the line of the ray into the part on its left (negative) and on its right (positive); a
    /// side not wanted is null. Each ring is clipped on its own (Sutherland-Hodgman); vertices made where edges cross the
    /// line are cast from their positions.
    /// </summary>
    /// <param name="useSeparatingAxisChecks">whether a polygon whose bounds lie on one side is handed over whole first</param>
    public (IReadOnlyList<Polygon<TVertex, TScalar>>? NegSlice, IReadOnlyList<Polygon<TVertex, TScalar>>? PosSlice) Slice(
        Ray2<TScalar> splitRay, bool wantNeg, bool wantPos, bool useSeparatingAxisChecks)
    {
        // Sign of the cross product of the offset from the ray origin with the ray direction; zero
        // means on the line, and the negative side counts as NegSlice.
        TScalar Side(Vec2<TScalar> p) => (p - splitRay.Origin).Determinant(splitRay.Direction);

        if (useSeparatingAxisChecks)
        {
            // Signs of the four bound corners; when none is strictly positive, or none strictly
            // negative, the line cannot cut the polygon.
            var sides = Bounds.CornersCounterClockwise.Select(c => TScalar.Sign(Side(c))).ToList();
            if (sides.All(s => s <= 0) || sides.All(s => s >= 0))
            {
                var whole = new[] { this };
                var left = sides.All(s => s <= 0);
                // The wanted side holding the polygon gets [this], a wanted empty side gets an
                // empty list, an unwanted side gets null. A flat box with all signs zero counts as
                // the negative side.
                return (wantNeg && left ? whole : wantNeg ? [] : null, wantPos && !left ? whole : wantPos ? [] : null);
            }
        }

        // Keeps the part where Side(p) times sign is zero or positive; null means nothing of area
        // remains.
        LinearRing<TVertex, TScalar>? Clip(LinearRing<TVertex, TScalar> ring, TScalar sign)
        {
            var result = new List<TVertex>(ring.Count + 2);
            for (var i = 0; i < ring.Count; i++)
            {
                var a = ring[i];
                var b = ring[(i + 1) % ring.Count];
                var da = Side(a.Position) * sign;
                var db = Side(b.Position) * sign;
                // Vertices exactly on the line are kept, and no crossing point is added next to
                // them.
                if (da >= TScalar.Zero)
                    result.Add(a);
                // Only strict sign changes add a crossing at t = da / (da - db). Example: da = 2
                // and db = -1 give t = 2/3 along a to b.
                if (da > TScalar.Zero && db < TScalar.Zero || da < TScalar.Zero && db > TScalar.Zero)
                    result.Add(TVertex.CastFrom<Vec2<TScalar>, TScalar>(Vec2<TScalar>.Lerp(a.Position, b.Position, da / (da - db))));
            }
            var clipped = new LinearRing<TVertex, TScalar>(result.ToImmutableArray()).RemoveDoubleVertices();
            // Under three vertices or zero signed area, for instance a ring that only touched the
            // line, counts as clipped away.
            return clipped.Count < 3 || TScalar.IsZero(clipped.SignedArea) ? null : clipped;
        }

        // Gives at most one polygon per side; an empty list when the shell is clipped away, and
        // holes that vanish are dropped.
        IReadOnlyList<Polygon<TVertex, TScalar>> SideOf(TScalar sign)
        {
            if (Clip(Shell, sign) is not { } shell)
                return [];
            var holes = Holes.Select(h => Clip(h, sign)).OfType<LinearRing<TVertex, TScalar>>().ToImmutableArray();
            return [new Polygon<TVertex, TScalar>(shell, holes)];
        }

        return (wantNeg ? SideOf(-TScalar.One) : null, wantPos ? SideOf(TScalar.One) : null);
    }

    /// <summary>
    /// Value-type enumerable so foreach binds to the struct GetEnumerator without boxing; the
    /// interface methods box.
    /// </summary>
    public readonly struct VerticesEnumerable(Polygon<TVertex, TScalar> polygon) : IEnumerable<TVertex>
    {
        public VerticesEnumerator GetEnumerator() => new(polygon);
        IEnumerator IEnumerable.GetEnumerator() => new VerticesEnumerator(polygon);
        IEnumerator<TVertex> IEnumerable<TVertex>.GetEnumerator() => new VerticesEnumerator(polygon);
    }

    /// <summary>
    /// Walks the shell's vertex array, then each hole's in turn; holeIndex of -1 means the shell is
    /// current.
    /// </summary>
    public struct VerticesEnumerator(Polygon<TVertex, TScalar> polygon) : IEnumerator<TVertex>
    {
        private int holeIndex = -1;
        private ImmutableArray<TVertex>.Enumerator currentRingEnumerator = polygon.Shell.Vertices.GetEnumerator();

        public void Reset()
        {
            currentRingEnumerator = polygon.Shell.Vertices.GetEnumerator();
            holeIndex = -1;
        }

        // ReSharper disable once NotNullMemberIsNotInitialized
        object IEnumerator.Current => Current;

        /// <summary>
        /// Meaningful only after MoveNext has returned true.
        /// </summary>
        public TVertex Current => currentRingEnumerator.Current;

        /// <summary>
        /// When the current ring is exhausted, switches to the next hole and returns that hole's
        /// first step as this call's result.
        /// </summary>
        public bool MoveNext()
        {
            if (currentRingEnumerator.MoveNext())
                return true;

            holeIndex++;
            if (holeIndex < polygon.Holes.Length)
            {
                currentRingEnumerator = polygon.Holes[holeIndex].Vertices.GetEnumerator();
                return currentRingEnumerator.MoveNext();
            }

            return false;
        }

        void IDisposable.Dispose()
        {
        }
    }

    public readonly struct EdgesEnumerable(Polygon<TVertex, TScalar> polygon) : IEnumerable<LineSegment<TVertex, TScalar>>
    {
        public EdgesEnumerator GetEnumerator() => new(polygon);
        IEnumerator IEnumerable.GetEnumerator() => new EdgesEnumerator(polygon);
        IEnumerator<LineSegment<TVertex, TScalar>> IEnumerable<LineSegment<TVertex, TScalar>>.GetEnumerator() => new EdgesEnumerator(polygon);
    }

    /// <summary>
    /// Same scheme as VerticesEnumerator, over each ring's edge enumerator in shell-then-holes
    /// order.
    /// </summary>
    public struct EdgesEnumerator(Polygon<TVertex, TScalar> polygon) : IEnumerator<LineSegment<TVertex, TScalar>>
    {
        private int holeIndex = -1;
        private LinearRing<TVertex, TScalar>.EdgesEnumerator currentRingEnumerator = polygon.Shell.Edges().GetEnumerator();

        public void Reset()
        {
            currentRingEnumerator = polygon.Shell.Edges().GetEnumerator();
            holeIndex = -1;
        }

        // ReSharper disable once NotNullMemberIsNotInitialized
        object IEnumerator.Current => Current;

        public LineSegment<TVertex, TScalar> Current => currentRingEnumerator.Current;

        public bool MoveNext()
        {
            if (currentRingEnumerator.MoveNext())
                return true;

            holeIndex++;
            if (holeIndex < polygon.Holes.Length)
            {
                currentRingEnumerator = polygon.Holes[holeIndex].Edges().GetEnumerator();
                return currentRingEnumerator.MoveNext();
            }

            return false;
        }

        void IDisposable.Dispose()
        {
        }
    }

    /// <summary>
    /// When the vertex type already matches, the same instance (and its cache) comes back through a
    /// cast via object; otherwise every ring is cast.
    /// </summary>
    public Polygon<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>()
        where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        if (typeof(TOtherVertex) == typeof(TVertex))
            return (Polygon<TOtherVertex, TOtherScalar>)(object)this;

        return new Polygon<TOtherVertex, TOtherScalar>(
            Shell.Cast<TOtherVertex, TOtherScalar>(),
            Holes.SelectToImmutableArray(h => h.Cast<TOtherVertex, TOtherScalar>(), useParallel: false)
        );
    }

    /// <summary>
    /// Every ring is lifted with the same converter and plane, and tag is passed as-is to the 3D
    /// polygon.
    /// </summary>
    public Polygon3<TOtherVertex, TOtherScalar> ConvertTo3D<TOtherVertex, TOtherScalar>(
        Func<TVertex, TOtherVertex> vertexConvert,
        Plane<TOtherScalar> plane,
        object? tag
    )
        where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        var shell = Shell.ConvertTo3D(vertexConvert, plane);
        var holes = Holes.SelectToImmutableArray(h => h.ConvertTo3D(vertexConvert, plane), useParallel: false);
        return new Polygon3<TOtherVertex, TOtherScalar>(
            shell,
            holes,
            tag
        );
    }

    private bool IsPointOnEdgeOrVertex(Vec2<TScalar> point)
    {
        foreach (var edge in Edges())
        {
            if (edge.IsPointOnEdgeOrVertex(point))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Shell counter-clockwise and every hole clockwise; mixed hole orientations make both this and
    /// IsClockwise false.
    /// </summary>
    public bool IsCounterClockwise()
    {
        return Shell.IsCounterClockwise() && Holes.All(h => h.IsClockwise());
    }

    public bool IsClockwise()
    {
        return Shell.IsClockwise() && Holes.All(h => h.IsCounterClockwise());
    }
}
