/*
 * Holds a planar 3D polygon made of an outer shell ring and any number of hole rings, and builds
 * every operation from per-ring calls on those rings. Derived results such as area, the
 * double-precision copy, projections and an interior point are computed lazily and stored in the
 * instance Cache under the static keys. Operations that change geometry build a new polygon that
 * keeps the Tag, and that new polygon starts with an empty cache. The 2D work (containment,
 * overlap, triangulation, interior point) projects the rings into the shell's default UV frame,
 * where the planar polygon type does the math.
 */
using System.Collections;
using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Collections;
using MELDERIA.Configurator.Geometry.Planar;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Meshes;

/// <summary>
/// A 3D planar polygon with support for holes (inner rings)
/// </summary>
/// <typeparam name="TVertex"></typeparam>
/// <typeparam name="TScalar"></typeparam>
[System.Text.Json.Serialization.JsonConverter(typeof(Polygon3JsonConverterFactory))]
public sealed partial class Polygon3<TVertex, TScalar>  where TVertex : struct, IVertex3<TVertex, TScalar>
                                            where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Per-instance store for lazily computed values. Results are read through Cache.Get with one
    /// of the static keys below and built by the given factory on first use.
    /// </summary>
    public readonly GeometryCache Cache = new();

    /// <summary>
    /// Static fields of a generic type exist once per closed type, so each TVertex/TScalar pairing
    /// has its own key objects.
    /// </summary>
    public static readonly GeometryCacheKey<TScalar> Key_Area = new();

    /// <summary>
    /// Cache slot for the double-precision copy made by AsDoubleScalar. That copy carries the Tag
    /// the polygon had when it was built, which is why WithTag drops it.
    /// </summary>
    public static readonly GeometryCacheKey<Polygon3<Vec3<double>, double>> Key_AsDoubleScalar = new();

    public static readonly GeometryCacheKey<Planar.Polygon<UVVertex3<TVertex, TScalar>, TScalar>> Key_DefaultProjectToUV = new();
    
    public static readonly GeometryCacheKey<Vec3<TScalar>> Key_AnyDeepContainedPoint = new();

    public static readonly GeometryCacheKey<Planar.Polygon<Vec2<TScalar>, TScalar>> Key_ProjectToXY = new();
    
    /// <summary>
    /// Outer boundary. The polygon's plane and its bounds both come from this ring alone.
    /// </summary>
    public readonly LinearRing3<TVertex, TScalar> Shell;
    /// <summary>
    /// Inner rings that are cut out of the shell. Area subtracts them, and the vertex, edge and
    /// ring enumerations walk them after the shell.
    /// </summary>
    public readonly ImmutableArray<LinearRing3<TVertex, TScalar>> Holes;

    public object? Tag { get; }

    // plane
    public Plane<TScalar> Plane => Shell.Plane;

    /// <summary>
    /// Bounds come from the shell only. The Intersects prefilter relies on this epsilon-padded
    /// double variant.
    /// </summary>
    public Span3<TScalar> Bounds => Shell.Bounds;

    public Span3<double> BoundsDbl => Shell.BoundsDbl;

    public Span3<double> BoundsDblEpsilon => Shell.BoundsDblEpsilon;

    public Polygon3<Vec3<double>, double> AsDoubleScalar()
    {
        // The cached value is whatever Cast returns. When the polygon already uses Vec3<double>
        // and double, that value is this same instance.
        return Cache.Get(this, Key_AsDoubleScalar, owner => owner.Cast<Vec3<double>, double>());
    }

    public Polygon3<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>() where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
                                                                                        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        // When both type arguments match, the polygon is reinterpreted through object rather than
        // copied. The caller then shares the same Cache and rings.
        if (typeof(TScalar) == typeof(TOtherScalar) && typeof(TVertex) == typeof(TOtherVertex))
        {
            var casted = (Polygon3<TOtherVertex, TOtherScalar>)(object) this;
            return casted;
        }
        
        // Otherwise the shell and each hole are converted one ring at a time, and the Tag is
        // carried over.
        return new(Shell.Cast<TOtherVertex, TOtherScalar>(), Holes.SelectToImmutableArray(h => h.Cast<TOtherVertex, TOtherScalar>()), Tag);
    }

    public Polygon3<TVertex, TScalar> ModifyVerticesInPlace(Func<TVertex, TVertex> modify)
    {
        return ModifyVerticesInPlace(modify, Tag);
    }
    
    public Polygon3<TVertex, TScalar> ModifyVerticesInPlace(Func<TVertex, TVertex> modify, object? tag)
    {
        // The delegate runs on every vertex of the shell and of each hole.
        var shell = Shell.ModifyVerticesInPlace(modify);
        var holes = Holes.SelectToImmutableArray(h => h.ModifyVerticesInPlace(modify));
        // When the shell compares equal with == and the holes are sequence-equal, the original
        // instance comes back and keeps its cache. In that case the tag argument is ignored.
        if (shell == Shell && Holes.SequenceEqual(holes))
        {
            return this;
        }
        
        return new(shell, holes, tag);
    }

    public Polygon3<TVertex, TScalar> WithTag(object? tag)
    {
        // The rings are shared and only the tag changes, so cached geometry stays valid and is
        // copied over.
        var result = new Polygon3<TVertex, TScalar>(Shell, Holes, tag);
        result.Cache.CopyAll(Cache);
        // The cached double copy was built by Cast with the old Tag. It is removed so that the
        // next AsDoubleScalar call rebuilds it with the new one.
        result.Cache.Remove(Key_AsDoubleScalar);
        return result;
    }
    
    public Polygon3(LinearRing3<TVertex, TScalar> shell, object? tag)
    {
        // A null shell is rejected at once, because Plane, Bounds and every enumerator dereference
        // it.
        this.Shell = shell ?? throw new ArgumentNullException(nameof(shell));
        this.Holes = ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty;
        this.Tag = tag;
    }
    
    public Polygon3(LinearRing3<TVertex, TScalar> shell, ImmutableArray<LinearRing3<TVertex, TScalar>> holes, object? tag)
    {
        this.Shell = shell ?? throw new ArgumentNullException(nameof(shell));
        // The holes go through EmptyIfDefault before they are stored, so later reads of
        // Holes.Length and foreach operate on the normalized array.
        this.Holes = holes.EmptyIfDefault();
        this.Tag = tag;
    }

    /// <summary>
    /// The shell area minus the sum of hole areas, cached after the first read. For example, a
    /// shell of area 10 with holes of area 2 and 3 gives 10 - 2 - 3 = 5.
    /// </summary>
    public TScalar Area => Cache.Get(this, Key_Area, static p =>
    {
        var area = p.Shell.Area;
        foreach (var hole in p.Holes)
        {
            area -= hole.Area;
        }
        return area;
    });

    // UV
    
    public PlaneOriginUV<TScalar> DefaultPlaneUV => Shell.DefaultPlaneUV;

    /// <summary>
    /// Projector for the shell's default UV frame. ContainsProjectedPoint uses it to map a 3D point
    /// into the same frame as DefaultProjectToUV.
    /// </summary>
    public PlaneOriginUV<TScalar>.Projector DefaultPlaneUVProjector => Shell.DefaultPlaneUVProjector;

    #region Operations
    
    /// <summary>
    /// Transform using an implementation-specific <see cref="ITransform{TPointIn,TPointOut}"/>
    /// </summary>
    public Polygon3<TVertex, TScalar> Transform(ITransform<Vec3<TScalar>, Vec3<TScalar>> t)
    {
        // Each ring is transformed separately by the generic transform.
        var shell = Shell.Transform(t);
        var holes = Holes.SelectToImmutableArray(h => h.Transform(t));
        // When nothing changed, this instance comes back with its cache intact. Otherwise the new
        // polygon starts with an empty cache.
        if (shell == Shell && Holes.SequenceEqual(holes))
        {
            return this;
        }
        
        return new(shell, holes, Tag);
    }
    
    /// <summary> Translate, fast path (applies the translation to all rings) </summary>
    public Polygon3<TVertex, TScalar> Translate(in Vec3<TScalar> t)
    {
        // A zero offset returns the same instance with its cache. Any other offset always
        // allocates a new polygon.
        if (t.IsZero)
        {
            return this;
        }

        var shell = Shell.Translate(t);
        if (Holes.Length == 0)
        {
            return new(shell, ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty, Tag);
        }

        // The builder is pre-sized to the hole count, which MoveToImmutable requires because it
        // demands Count to equal Capacity.
        var builder = ImmutableArray.CreateBuilder<LinearRing3<TVertex, TScalar>>(Holes.Length);
        foreach (var ring in Holes)
        {
            builder.Add(ring.Translate(t));
        }
        return new(shell, builder.MoveToImmutable(), Tag);
    }

    /// <summary>
    /// Transform, fast path
    /// </summary>
    public Polygon3<TVertex, TScalar> Transform(in AffineTransform3<TScalar> t)
    {
        // Unlike the generic Transform overload, this path never checks for an unchanged result
        // and always builds a new polygon.
        var shell = Shell.Transform(t);
        if (Holes.Length == 0)
        {
            return new(shell, ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty, Tag);
        }

        var builder = ImmutableArray.CreateBuilder<LinearRing3<TVertex, TScalar>>(Holes.Length);
        foreach (var ring in Holes)
        {
            builder.Add(ring.Transform(t));
        }
        return new(shell, builder.MoveToImmutable(), Tag);
    }

    // projections
    public Planar.Polygon<UVVertex3<TVertex, TScalar>, TScalar> DefaultProjectToUV()
    {
        // Cached projection into the shell's default UV frame. ContainsProjectedPoint,
        // AnyDeepContainedPoint and Intersects all read it, so they share the same 2D frame.
        return Cache.Get(this, Key_DefaultProjectToUV, static owner => owner.ProjectToUV(owner.DefaultPlaneUV));
    }

    public Planar.Polygon<UVVertex3<TVertex, TScalar>, TScalar> ProjectToUV(PlaneOriginUV<TScalar> planeUV)
    {
        // Not cached. Each ring is projected with the given frame, and the UV vertices keep the
        // original 3D vertices, which UnprojectRing and Triangulate read back.
        return new (Shell.ProjectToUV(planeUV), Holes.SelectToImmutableArray(h => h.ProjectToUV(planeUV)));
    }

    public Planar.Polygon<Vec2<TScalar>, TScalar> ProjectToXY()
    {
        // Cached planar version built ring by ring through each ring's ProjectToXY.
        return Cache.Get(this, Key_ProjectToXY, static owner =>
        {
            return new Planar.Polygon<Vec2<TScalar>, TScalar>(owner.Shell.ProjectToXY(),
                owner.Holes.SelectToImmutableArray(static h => h.ProjectToXY()));
        });
    }

    public Planar.Polygon<Vec2<TScalar>, TScalar> TransformTo2D(ITransform<Vec3<TScalar>, Vec2<TScalar>> transform)
    {
        // Not cached. The transform maps each ring from 3D into 2D directly.
        return new(Shell.TransformTo2D(transform), Holes.Select(h => h.TransformTo2D(transform)).ToImmutableArray());
    }

    /// <summary>
    /// Unproject polygon in UV space, back to this 3d polygon.
    /// <see cref="tag"/> is set as the new polygon tag.
    /// </summary>
    public static Polygon3<TVertex, TScalar> UnprojectUV(Planar.Polygon<Vec2<TScalar>, TScalar> polygonUV,
        PlaneOriginUV<TScalar> planeUV, object? tag)
    {
        // The rings are rebuilt from plain 2D coordinates through LinearRing3.UnprojectUV.
        // UnprojectPolygon below instead copies vertices that are already stored in UV vertices.
        var shell = LinearRing3<TVertex, TScalar>.UnprojectUV(polygonUV.Shell, planeUV);
        var holes = polygonUV.Holes.Select(h => LinearRing3<TVertex, TScalar>.UnprojectUV(h, planeUV))
            .ToImmutableArray();
        return new(shell, holes, tag);
    }
    
    #endregion


    #region Enumeration of rings and edges
    
    /// <summary>
    /// Enumerates the shell first and then each hole in order. The struct enumerator lets foreach
    /// run without boxing.
    /// </summary>
    public RingsEnumerable Rings() => new(this);
    
    public readonly struct RingsEnumerable : IEnumerable<LinearRing3<TVertex, TScalar>>
    {
        private readonly Polygon3<TVertex, TScalar> polygon;

        public RingsEnumerable(Polygon3<TVertex, TScalar> polygon)
        {
            this.polygon = polygon;
        }
        
        public RingsEnumerator GetEnumerator() => new(polygon);

        IEnumerator IEnumerable.GetEnumerator() => new RingsEnumerator(polygon);

        IEnumerator<LinearRing3<TVertex, TScalar>> IEnumerable<LinearRing3<TVertex, TScalar>>.GetEnumerator() => new RingsEnumerator(polygon);
    }

    /// <summary>
    /// Mutable struct enumerator, so a copy advances independently of the original.
    /// </summary>
    public struct RingsEnumerator : IEnumerator<LinearRing3<TVertex, TScalar>>
    {
        private readonly Polygon3<TVertex, TScalar> polygon;
        private int index;

        public RingsEnumerator(Polygon3<TVertex, TScalar> polygon)
        {
            this.polygon = polygon;
            // Starting at -2 lets the first MoveNext land on -1, which Current maps to the shell.
            // Later steps land on hole indices 0, 1 and so on. With two holes, MoveNext returns
            // true three times.
            index = -2;
        }

        public void Reset()
        {
            index = -2;
        }

        object IEnumerator.Current => Current;

        public LinearRing3<TVertex, TScalar> Current
        {
            get
            {
                if (index == -1)
                {
                    return polygon.Shell;
                }

                return polygon.Holes[index];
            }
        }

        public bool MoveNext()
        {
            index++;
            // The index stops at Holes.Length. The shell counts as one extra step before index 0.
            return index < polygon.Holes.Length;
        }

        void IDisposable.Dispose() {}
   
    }
    
    /// <summary>
    /// Enumerates every edge of the shell and then every edge of each hole, as a flat sequence.
    /// </summary>
    public EdgesEnumerable Edges() => new(this);
    
    public readonly struct EdgesEnumerable : IEnumerable<LineSegment3<TVertex, TScalar>>
    {
        private readonly Polygon3<TVertex, TScalar> polygon;

        public EdgesEnumerable(Polygon3<TVertex, TScalar> polygon)
        {
            this.polygon = polygon;
        }
        
        public EdgesEnumerator GetEnumerator() => new(polygon);

        IEnumerator IEnumerable.GetEnumerator() => new EdgesEnumerator(polygon);

        IEnumerator<LineSegment3<TVertex, TScalar>> IEnumerable<LineSegment3<TVertex, TScalar>>.GetEnumerator() => new EdgesEnumerator(polygon);
    }

    public struct EdgesEnumerator : IEnumerator<LineSegment3<TVertex, TScalar>>
    {
        private readonly Polygon3<TVertex, TScalar> polygon;
        private int holeIndex;
        LinearRing3<TVertex, TScalar>.EdgesEnumerator currentRingEnumerator;

        public EdgesEnumerator(Polygon3<TVertex, TScalar> polygon)
        {
            this.polygon = polygon;
            // Starts on the shell's edge enumerator. holeIndex -1 means no hole has been entered
            // yet.
            this.currentRingEnumerator = polygon.Shell.Edges().GetEnumerator();
            holeIndex = -1;
        }

        public void Reset()
        {
            this.currentRingEnumerator = polygon.Shell.Edges().GetEnumerator();
            holeIndex = -1;
        }

        object IEnumerator.Current => Current;

        public LineSegment3<TVertex, TScalar> Current => currentRingEnumerator.Current;

        public bool MoveNext()
        {
            // Drain the current ring first. When it is exhausted, switch to the next hole's edge
            // enumerator and advance it once so Current is valid.
            if (currentRingEnumerator.MoveNext())
            {
                return true;
            }

            holeIndex++;
            if (holeIndex < polygon.Holes.Length)
            {
                this.currentRingEnumerator = polygon.Holes[holeIndex].Edges().GetEnumerator();
                return this.currentRingEnumerator.MoveNext();
            }

            return false;

        }

        void IDisposable.Dispose() {}
   
    }
    
    /// <summary>
    /// Enumerates every vertex of the shell and then of each hole, in ring order.
    /// </summary>
    public VerticesEnumerable Vertices() => new(this);
    
    public readonly struct VerticesEnumerable : IEnumerable<TVertex>
    {
        private readonly Polygon3<TVertex, TScalar> polygon;

        public VerticesEnumerable(Polygon3<TVertex, TScalar> polygon)
        {
            this.polygon = polygon;
        }
        
        public VerticesEnumerator GetEnumerator() => new(polygon);

        IEnumerator IEnumerable.GetEnumerator() => new VerticesEnumerator(polygon);

        IEnumerator<TVertex> IEnumerable<TVertex>.GetEnumerator() => new VerticesEnumerator(polygon);
    }

    public struct VerticesEnumerator : IEnumerator<TVertex>
    {
        private readonly Polygon3<TVertex, TScalar> polygon;
        private int holeIndex;
        ImmutableArray<TVertex>.Enumerator currentRingEnumerator;

        public VerticesEnumerator(Polygon3<TVertex, TScalar> polygon)
        {
            this.polygon = polygon;
            this.currentRingEnumerator = polygon.Shell.Vertices.GetEnumerator();
            holeIndex = -1;
        }
        public void Reset()
        {
            this.currentRingEnumerator = polygon.Shell.Vertices.GetEnumerator();
            holeIndex = -1;
        }
        object IEnumerator.Current => Current;

        public TVertex Current => currentRingEnumerator.Current;

        /// <summary>
        /// Works the same way as EdgesEnumerator.MoveNext, but walks each ring's Vertices array
        /// instead of its edges.
        /// </summary>
        public bool MoveNext()
        {
            if (currentRingEnumerator.MoveNext())
            {
                return true;
            }

            holeIndex++;
            if (holeIndex < polygon.Holes.Length)
            {
                this.currentRingEnumerator = polygon.Holes[holeIndex].Vertices.GetEnumerator();
                return this.currentRingEnumerator.MoveNext();
            }

            return false;

        }

        void IDisposable.Dispose() {}
   
    }
    
    #endregion

    /// <summary>
    /// Reflected the polygon and its holes, reversing winding
    /// </summary>
    public Polygon3<TVertex, TScalar> FlipNormal()
    {
        // Every ring is flipped, and the Tag is kept. The cache is not carried over because the
        // orientation changes.
        return new (Shell.FlipNormal(), Holes.SelectToImmutableArray(static h => h.FlipNormal()), Tag);
    }

    #region properties
    
    /// <summary>
    /// Any hole makes the polygon non-convex. Otherwise the answer comes from the shell.
    /// </summary>
    public bool IsConvex => Holes.Length == 0 && Shell.IsConvex;

    /// <summary>
    /// Requires no holes and exactly three shell vertices.
    /// </summary>
    public bool IsTriangle => Holes.Length == 0 && Shell.Vertices.Length == 3;

    /// <summary>
    /// The shell count plus the count of each hole ring.
    /// </summary>
    public int VertexCount => Shell.Count + Holes.Sum(h => h.Count);

    /// <summary>
    /// A point inside the polygon, cached. Without holes the shell's own answer is used. With
    /// holes, the point is found on the UV projection so the holes are taken into account, then
    /// mapped back to 3D through the default UV frame.
    /// </summary>
    public Vec3<TScalar> AnyDeepContainedPoint => Cache.Get(this, Key_AnyDeepContainedPoint,static owner =>
    {
        if (owner.Holes.Length == 0)
        {
            return owner.Shell.AnyDeepContainedPoint;
        }
        var polygonUV = owner.DefaultProjectToUV();
        var uv = polygonUV.AnyDeepContainedPoint;
        return owner.DefaultPlaneUV.Interpolate(uv);
    });

    #endregion

    #region Comparers, data cache reset
    
    /// <summary>
    /// Compares the shell, the holes in order and the plane. Tag and cache play no part in
    /// equality.
    /// </summary>
    bool Equals(Polygon3<TVertex, TScalar> other) => Equals(Shell, other.Shell) && Holes.SequenceEqual(other.Holes)
                                                                                    && Plane.Equals(other.Plane);

    public override bool Equals(object? obj)
    {
        return ReferenceEquals(this, obj) || obj is Polygon3<TVertex, TScalar> other && Equals(other);
    }

    public override int GetHashCode()
    {
        // The hash uses only the shell and plane. Equal polygons share both, so they always hash
        // alike even though holes are left out.
        return HashCode.Combine(Shell, Plane);
    }

    #endregion

    #region Nearest point, contains
    
    public Vec3<TScalar> NearestPoint(in Vec3<TScalar> point)
    {
        // Drops the point onto the polygon's plane. If the projection lies inside the polygon, the
        // projection itself is the nearest point.
        var projectedToZero = Plane.ProjectPoint(point);
        if (ContainsProjectedPoint(projectedToZero))
        {
            return projectedToZero;
        }

        // Outside the polygon, the nearest point lies on an edge. For edges that lie in the plane,
        // the offset along the normal adds the same amount to every edge distance, so passing the
        // unprojected point picks the same edge point.
        return NearestPointOnEdge(point);
    }

    /// <summary>
    /// Return true when the projected version of the point lies inside this polygon.
    /// The given point must lie on this plane
    /// </summary>
    public bool ContainsProjectedPoint(in Vec3<TScalar> point)
    {
        // we can't use raycasts in 3D, since casting to the plane introduces floating point errors
        // that may yield the wrong results
        //
        // instead, we map to the polygon UV space, where the raycast is now safe -
        // (since in UV space, we only have one "positive" coordinate direction to cast to, so the casted
        // point is always on the same side of the plane)
        // with that, check if it's inside the UV polygon
        var polygonUV = DefaultProjectToUV();
        // Uses the same default frame that DefaultProjectToUV was built with, so the point and the
        // polygon are compared in one coordinate system.
        PlaneOriginUV<TScalar>.Projector projector = DefaultPlaneUVProjector;
        Vec2<TScalar> pointUV = projector.ProjectToUV(point);
        return polygonUV.ContainsPoint(pointUV);
    }

    #endregion

    #region Distance Operations

    /// <summary>
    /// Get the minimum distance to another polygon, shell to shell
    /// </summary>
    public TScalar Distance(Polygon3<TVertex, TScalar> other)
    {
        // NearestPoints walks Edges(), which includes hole edges as well as shell edges.
        var (item1, item2) = NearestPoints(other);
        return item1.DistanceTo(item2);
    }

    #endregion

    #region Slicing, intersections, nearest points

    /// <summary>
    /// The positions of all vertices, shell first.
    /// </summary>
    public IEnumerable<Vec3<TScalar>> Positions => Vertices().Select(v => v.Position);

    /// <summary>
    /// How many of this polygon's vertex positions are in the set.
    /// </summary>
    public int PointIntersectionCount(ISet<Vec3<TScalar>> positions) => Positions.Count(positions.Contains);

    /// <summary>
    /// Splits the polygon by the plane, adding the parts behind it (negative side) and in front of it to the lists that are
    /// given. A polygon on one side goes there whole; one lying in the plane goes to the side its normal faces. Each ring
    /// is clipped on its own (Sutherland-Hodgman), new vertices are made where edges cross the plane.
    /// </summary>
    public void Slice(in Plane<TScalar> slicePlane, List<Polygon3<TVertex, TScalar>>? negatives, List<Polygon3<TVertex, TScalar>>? positives)
    {
        // Classifies each vertex by the sign PointSide returns. Vertices exactly on the plane are
        // counted in neither tally.
        int below = 0, above = 0;
        foreach (var v in Vertices())
        {
            var side = slicePlane.PointSide(v.Position);
            if (side < 0) below++;
            else if (side > 0) above++;
        }

        // Every vertex lies on the slice plane. The whole polygon goes to the positive list when
        // its normal faces the same way as the plane's or is perpendicular to it (dot product >=
        // 0), and to the negative list otherwise.
        if (above == 0 && below == 0)
        {
            (Plane.Normal.Dot(slicePlane.Normal) >= TScalar.Zero ? positives : negatives)?.Add(this);
            return;
        }
        // No vertex is strictly in front, so the polygon is added whole to the negative list.
        // Vertices on the plane do not force a split.
        if (above == 0)
        {
            negatives?.Add(this);
            return;
        }
        if (below == 0)
        {
            positives?.Add(this);
            return;
        }

        // A null list skips clipping for that side entirely. A side whose clipped shell collapses
        // adds nothing.
        if (negatives != null && ClipToSide(slicePlane, -TScalar.One) is { } negative)
            negatives.Add(negative);
        if (positives != null && ClipToSide(slicePlane, TScalar.One) is { } positive)
            positives.Add(positive);
    }

    /// <summary>
    /// Clips the shell and each hole separately against one side of the plane. A null shell means
    /// nothing remains. A hole that clips to nothing is dropped while the shell survives.
    /// </summary>
    private Polygon3<TVertex, TScalar>? ClipToSide(in Plane<TScalar> plane, TScalar side)
    {
        var shell = ClipRing(Shell, plane, side);
        if (shell is null)
            return null;
        var holes = ImmutableArray.CreateBuilder<LinearRing3<TVertex, TScalar>>();
        foreach (var hole in Holes)
        {
            if (ClipRing(hole, plane, side) is { } clipped)
                holes.Add(clipped);
        }
        return new Polygon3<TVertex, TScalar>(shell, holes.ToImmutable(), Tag);
    }

    /// <summary>
    /// Clips one ring, keeping the vertices whose signed distance times side is &gt;= 0. With side
    /// -1 the sign flips, so the same test keeps the negative half-space.
    /// </summary>
    private LinearRing3<TVertex, TScalar>? ClipRing(LinearRing3<TVertex, TScalar> ring, in Plane<TScalar> plane, TScalar side)
    {
        var uv = DefaultPlaneUV;
        // Inserted vertices take the polygon's normalized normal and the default UV axes.
        var normal = (Vec3<TScalar>)Plane.Normal.NormalizeOrThrow();
        var result = ImmutableArray.CreateBuilder<TVertex>(ring.Count + 2);
        for (var i = 0; i < ring.Count; i++)
        {
            var a = ring[i];
            // The modulo closes the ring. The last vertex pairs with vertex 0.
            var b = ring[(i + 1) % ring.Count];
            var da = (plane.Normal.Dot(a.Position) + plane.D) * side;
            var db = (plane.Normal.Dot(b.Position) + plane.D) * side;
            // A vertex on or in front of the plane is kept. A vertex lying exactly on the plane
            // (da = 0) is kept, but no crossing is added next to it, because the crossing test
            // below needs strictly opposite signs.
            if (da >= TScalar.Zero)
                result.Add(a);
            if (da > TScalar.Zero && db < TScalar.Zero || da < TScalar.Zero && db > TScalar.Zero)
            {
                // Interpolates where the edge crosses the plane. For example, with da = 2 and db =
                // -1, t = 2 / 3, two thirds of the way from a to b.
                var position = Vec3<TScalar>.Lerp(a.Position, b.Position, da / (da - db));
                result.Add(TVertex.Create(position, normal, uv.U, uv.V));
            }
        }
        // Walks backward and removes each vertex whose position equals the one before it. For
        // example, A,P,P,B becomes A,P,B. Going backward keeps the unvisited indices stable as
        // items are removed.
        for (var i = result.Count - 1; i > 0 && result.Count > 0; i--)
        {
            if (result[i].Position == result[i - 1].Position)
                result.RemoveAt(i);
        }
        // Because the ring closes implicitly, trailing copies of the first position would form a
        // zero-length closing edge, so they are removed.
        while (result.Count > 1 && result[^1].Position == result[0].Position)
            result.RemoveAt(result.Count - 1);
        // Fewer than three distinct points cannot form a ring, so that side is empty.
        if (result.Count < 3)
            return null;
        // The clipped ring keeps the source ring's plane.
        var clipped = new LinearRing3<TVertex, TScalar>(result.ToImmutable(), ring.Plane);
        return clipped.IsZeroArea ? null : clipped;
    }

    /// <summary>
    /// Whether the polygons meet: an edge of one passes through the other, or, if they lie in the same plane, they overlap.
    /// </summary>
    public bool Intersects(Polygon3<TVertex, TScalar> other)
    {
        // A cheap rejection on the epsilon-padded double bounds before any per-edge work.
        if (!BoundsDblEpsilon.Intersects(other.BoundsDblEpsilon, true))
            return false;
        // Normals whose cross product is zero, with every vertex of the other polygon on this
        // plane, mean the polygons are coplanar. In that case the overlap is decided in 2D, with
        // both polygons projected into this polygon's default UV frame.
        if (Plane.Normal.Cross(other.Plane.Normal).IsZero && other.Vertices().All(v => Plane.IsPointOnPlane(v.Position)))
            return ProjectToUV(DefaultPlaneUV).Intersects(other.ProjectToUV(DefaultPlaneUV), null, null);
        // Not coplanar: the test is run in both directions, because either polygon may be the one
        // whose edge pierces the other.
        return EdgePassesThrough(this, other) || EdgePassesThrough(other, this);
    }

    /// <summary>
    /// Returns true when any edge of edges crosses or touches face's plane at a point inside face
    /// or exactly on one of face's edges.
    /// </summary>
    private static bool EdgePassesThrough(Polygon3<TVertex, TScalar> edges, Polygon3<TVertex, TScalar> face)
    {
        var plane = face.Plane;
        foreach (var edge in edges.Edges())
        {
            var da = plane.Normal.Dot(edge.A.Position) + plane.D;
            var db = plane.Normal.Dot(edge.B.Position) + plane.D;
            // The edge is skipped when both ends lie strictly on one side. It is also skipped when
            // da equals db, meaning the edge is parallel to the plane or lies in it, since the
            // division below would then fail.
            if (da > TScalar.Zero && db > TScalar.Zero || da < TScalar.Zero && db < TScalar.Zero || da == db)
                continue;
            // t = da / (da - db) gives the crossing point. For an endpoint on the plane (da = 0),
            // t = 0 and the point is edge.A.
            var point = Vec3<TScalar>.Lerp(edge.A.Position, edge.B.Position, da / (da - db));
            // The boundary check compares positions exactly, so it only catches points that land
            // precisely on a face edge.
            if (face.ContainsProjectedPoint(point) || face.Edges().Any(e => NearestPointOnSegment(e.A.Position, e.B.Position, point) == point))
                return true;
        }
        return false;
    }

    /// <summary>
    /// The point on the polygon's edges (holes included) nearest to the given point.
    /// </summary>
    public Vec3<TScalar> NearestPointOnEdge(in Vec3<TScalar> point)
    {
        // Shell[0] is read here, so the shell must have a vertex. The value is replaced by the
        // first edge whose squared distance is finite.
        var best = Shell[0].Position;
        var bestDistance = TScalar.PositiveInfinity;
        foreach (var edge in Edges())
        {
            var candidate = NearestPointOnSegment(edge.A.Position, edge.B.Position, point);
            // Squared distances order candidates the same way as distances and avoid a square
            // root.
            var distance = candidate.DistanceToSqr(point);
            if (distance < bestDistance)
            {
                best = candidate;
                bestDistance = distance;
            }
        }
        return best;
    }

    /// <summary>
    /// The nearest pair of points of the two polygons: a point of this one and a point of the other.
    /// </summary>
    public (Vec3<TScalar>, Vec3<TScalar>) NearestPoints(Polygon3<TVertex, TScalar> other)
    {
        // The initial pair only fills the tuple. bestDistance starts at infinity, so the first
        // Consider call replaces it.
        var best = (Shell[0].Position, other.NearestPoint(Shell[0].Position));
        var bestDistance = TScalar.PositiveInfinity;
        void Consider(Vec3<TScalar> a, Vec3<TScalar> b)
        {
            var distance = a.DistanceToSqr(b);
            if (distance < bestDistance)
            {
                best = (a, b);
                bestDistance = distance;
            }
        }

        // Vertex-to-polygon candidates in both directions catch the cases where one polygon's
        // vertex is nearest to the other's face or edge.
        foreach (var p in Positions)
            Consider(p, other.NearestPoint(p));
        foreach (var p in other.Positions)
            Consider(NearestPoint(p), p);
        // Every edge pair is also tested, which catches the nearest points of two edges that cross
        // past each other. The cost grows with the product of the two edge counts.
        foreach (var e in Edges())
        {
            foreach (var f in other.Edges())
            {
                var (a, b) = NearestPointsOfSegments(e.A.Position, e.B.Position, f.A.Position, f.B.Position);
                Consider(a, b);
            }
        }
        return best;
    }

    /// <summary>
    /// Projects the point onto the segment and clamps the parameter to [0, 1]. For a = (0,0,0), b =
    /// (2,0,0) and point (3,1,0): 6 / 4 = 1.5 clamps to 1, which gives b.
    /// </summary>
    private static Vec3<TScalar> NearestPointOnSegment(Vec3<TScalar> a, Vec3<TScalar> b, Vec3<TScalar> point)
    {
        var d = b - a;
        var lengthSqr = d.LengthSqr();
        // A zero-length segment has no direction, so its start point is the only answer.
        if (TScalar.IsZero(lengthSqr))
            return a;
        return a + d * TScalar.Clamp((point - a).Dot(d) / lengthSqr, TScalar.Zero, TScalar.One);
    }

    /// <summary>
    /// Nearest points of two segments: p1 + d1*s and p2 + d2*t, with s and t kept within [0, 1].
    /// </summary>
    private static (Vec3<TScalar>, Vec3<TScalar>) NearestPointsOfSegments(Vec3<TScalar> p1, Vec3<TScalar> q1, Vec3<TScalar> p2, Vec3<TScalar> q2)
    {
        var d1 = q1 - p1;
        var d2 = q2 - p2;
        var r = p1 - p2;
        var a = d1.Dot(d1);
        var e = d2.Dot(d2);
        var f = d2.Dot(r);
        // If either segment is a single point, each side takes its nearest point to the other
        // segment's start point.
        if (TScalar.IsZero(a) || TScalar.IsZero(e))
            return (NearestPointOnSegment(p1, q1, p2), NearestPointOnSegment(p2, q2, p1));
        var c = d1.Dot(r);
        var b = d1.Dot(d2);
        var denom = a * e - b * b;
        // A zero denominator means the segments are parallel, so s is pinned to 0 and t is derived
        // from it.
        var s = TScalar.IsZero(denom) ? TScalar.Zero : TScalar.Clamp((b * f - c * e) / denom, TScalar.Zero, TScalar.One);
        // For example, x-axis segment (0,0,0)-(1,0,0) against (0,1,0)-(0,1,1): a = e = 1, b = c =
        // f = 0, so s = 0 and t = 0, which gives (0,0,0) and (0,1,0).
        var t = (b * s + f) / e;
        // If t falls outside [0, 1], it is clamped and s is recomputed against that endpoint of
        // the second segment.
        if (t < TScalar.Zero)
        {
            t = TScalar.Zero;
            s = TScalar.Clamp(-c / a, TScalar.Zero, TScalar.One);
        }
        else if (t > TScalar.One)
        {
            t = TScalar.One;
            s = TScalar.Clamp((b - c) / a, TScalar.Zero, TScalar.One);
        }
        return (p1 + d1 * s, p2 + d2 * t);
    }

    #endregion

    public (ImmutableArray<Polygon3<TVertex, TScalar>> negativeSide, ImmutableArray<Polygon3<TVertex, TScalar>> positiveSide) Slice(in Plane<TScalar> slicePlane, bool wantNeg, bool wantPos)
    {
        // A side that is not wanted gets a null list, so Slice skips clipping it and that side is
        // returned as an empty array.
        List<Polygon3<TVertex, TScalar>>? neg = wantNeg ? [] : null;
        List<Polygon3<TVertex, TScalar>>? pos = wantPos ? [] : null;
        Slice(slicePlane, neg, pos);

        return (neg is null ? ImmutableArray<Polygon3<TVertex,TScalar>>.Empty :  neg.ToImmutableArray(),
                pos is null ? ImmutableArray<Polygon3<TVertex,TScalar>>.Empty :  pos.ToImmutableArray());
    }

    /// <summary>
    /// Triangulate and return an enumeration of <see cref="Triangle3{TVertex,T}"/> values
    /// </summary>
    public IEnumerable<Triangle3<TVertex, TScalar>> Triangulate()
    {
        // Not cached. Each call projects to UV again and triangulates again, lazily as the caller
        // enumerates.
        var polygonUV = ProjectToUV(DefaultPlaneUV);
        foreach (var triUV in polygonUV.Triangulate())
        {
            // Triangles reuse the original 3D vertices carried by the UV vertices, so no
            // coordinates are rebuilt from UV.
            yield return new Triangle3<TVertex, TScalar>(triUV.A.Vertex, triUV.B.Vertex, triUV.C.Vertex);
        }

    }

    /// <summary>
    /// Rebuilds a 3D ring from the vertices stored in the UV vertices, under the given plane. The
    /// UV coordinates themselves are not read.
    /// </summary>
    internal static LinearRing3<TVertex, TScalar> UnprojectRing(Planar.LinearRing<UVVertex3<TVertex, TScalar>, TScalar> ringUV, Plane<TScalar> plane)
    {
        // Pre-sized to the vertex count, as MoveToImmutable requires.
        var builder = ImmutableArray.CreateBuilder<TVertex>(ringUV.Vertices.Length);
        foreach (var point in ringUV.Vertices)
        {
            builder.Add(point.Vertex);
        }

        return new LinearRing3<TVertex, TScalar>(builder.MoveToImmutable(), plane);
    }
    
    internal static Polygon3<TVertex, TScalar> UnprojectPolygon(Planar.Polygon<UVVertex3<TVertex, TScalar>, TScalar> polygonUV, Plane<TScalar> plane, object? tag)
    {
        var shell = UnprojectRing(polygonUV.Shell, plane);
        // When there are no holes, the shared empty array is used instead of mapping.
        var holes = polygonUV.Holes.IsEmpty
            ? ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty
            : polygonUV.Holes.SelectToImmutableArray(h => UnprojectRing(h, plane));
        
        return new Polygon3<TVertex, TScalar>(shell, holes, tag);
    }

    public static Polygon3<TVertex, TScalar> FromTriangle(in Triangle3<TVertex, TScalar> tri, object? tag)
    {
        // The ring's plane is computed from the triangle, and the result has no holes.
        return new(new LinearRing3<TVertex, TScalar>(ImmutableArray.Create(tri.A, tri.B, tri.C), tri.CalculatePlane()), ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty, tag);
    }
    
    public static Polygon3<TVertex, TScalar> FromTriangle(in TVertex a, in TVertex b, in TVertex c, object? tag)
    {
        var tri = new Triangle3<TVertex, TScalar>(a, b, c);
        return FromTriangle(tri, tag);
    }

    public bool HasVertexAt(in Vec3<TScalar> position)
    {
        // Checks the shell, then each hole in order, and stops at the first ring that has a vertex
        // at the position.
        if (Shell.HasVertexAt(position))
        {
            return true;
        }

        if (Holes.Length > 0)
        {
            foreach (var hole in Holes)
            {
                if (hole.HasVertexAt(position))
                {
                    return true;
                }
            }
        }

        return false;
    }
}
