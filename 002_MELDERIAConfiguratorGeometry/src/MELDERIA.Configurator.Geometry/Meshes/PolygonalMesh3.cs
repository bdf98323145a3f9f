/*
 * An immutable mesh of planar polygon faces, built from a non-empty face array, whose transforms
 * and boolean operations always return new meshes. Derived data (bounds, closedness and
 * bounding-volume hierarchies over faces and vertices) is computed on first use and stored in a
 * per-instance cache. The static keys select the cache entries and are shared by all meshes of the
 * same generic type. Union and Clip hand the faces to a mesh builder. Point containment and
 * surface lookup query the double-precision face hierarchy.
 */
using MELDERIA.Configurator.Geometry.Collections;
using MELDERIA.Configurator.Geometry.Indexing;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Numerics;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
namespace MELDERIA.Configurator.Geometry.Meshes;


[JsonConverter(typeof(PolygonalMesh3JsonConverterFactory))]
public sealed partial class PolygonalMesh3<TVertex, TScalar> where TVertex : struct, IVertex3<TVertex, TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Per-instance store for the lazily computed properties below; each property passes its static
    /// key and a static factory that receives this mesh as owner.
    /// </summary>
    public readonly GeometryCache Cache = new();
    public readonly static GeometryCacheKey<Span3<TScalar>> Key_Bounds = new();
    public readonly static GeometryCacheKey<Span3<double>> Key_BoundsDbl = new();
    public readonly static GeometryCacheKey<Span3<double>> Key_BoundsDblEpsilon = new();
    public readonly static GeometryCacheKey<bool> Key_IsClosed = new();
    public readonly static GeometryCacheKey<BvhNode<Span3<TScalar>, Polygon3<TVertex, TScalar>>> Key_FacesBvh = new();
    public readonly static GeometryCacheKey<BvhNode<Span3<double>, Polygon3<TVertex, TScalar>>> Key_FacesBvhDbl = new();
    public readonly static GeometryCacheKey<BvhNode<Span3<TScalar>, TVertex>> Key_VerticesBvh = new();
    public readonly static GeometryCacheKey<BvhNode<Span3<double>, TVertex>> Key_VerticesBvhDbl = new();

    /// <summary>
    /// Rejects both a default and an empty array, so every mesh has at least one face and the
    /// Bounds union always has input.
    /// </summary>
    public PolygonalMesh3(ImmutableArray<Polygon3<TVertex, TScalar>> faces)
    {
        if (faces.IsDefaultOrEmpty)
            throw new ArgumentException("The mesh must contain at least one face", nameof(faces));
        Faces = faces;
    }
    /// <summary>
    /// Materializes the sequence once and then applies the same non-empty check.
    /// </summary>
    public PolygonalMesh3(IEnumerable<Polygon3<TVertex, TScalar>> faces) : this(faces.ToImmutableArray()) { }


    public ImmutableArray<Polygon3<TVertex, TScalar>> Faces { get; }

    public Span3<TScalar> Bounds => Cache.Get(this, Key_Bounds, static owner => Span3<TScalar>.Union(owner.Faces.Select(f => f.Bounds)));
    /// <summary>
    /// Reuses the TScalar bounds if they are already cached, casting them instead of unioning every
    /// face again; otherwise it unions the per-face double bounds without filling the TScalar
    /// entry.
    /// </summary>
    public Span3<double> BoundsDbl => Cache.Get(this, Key_BoundsDbl, static owner =>
    {
        if (owner.Cache.TryGet(Key_Bounds, out var bounds))
            return bounds.Cast<double>();
        return Span3<double>.Union(owner.Faces.Select(f => f.BoundsDbl));
    });
    /// <summary>
    /// Double bounds widened by EpsilonExpand; Clip uses this padded box for its quick reject.
    /// </summary>
    public Span3<double> BoundsDblEpsilon => Cache.Get(this, Key_BoundsDblEpsilon, static owner => owner.BoundsDbl.EpsilonExpand());

    /// <summary>
    /// Every face edge is cast to a position-only segment and passed to Toggle on a set that
    /// compares with UnorderedPositionComparer; IsClosed counts the mesh as closed when this leaves
    /// nothing.
    /// </summary>
    public IEnumerable<LineSegment3<Vec3<TScalar>, TScalar>> OpenEdges()
    {
        var seenEdges = new HashSet<LineSegment3<Vec3<TScalar>, TScalar>>(LineSegment3<Vec3<TScalar>, TScalar>.UnorderedPositionComparer);
        foreach (var edge in Faces.SelectMany(f => f.Edges()).Select(e => e.Cast<Vec3<TScalar>, TScalar>()))
            seenEdges.Toggle(edge);
        return seenEdges;
    }
    public IEnumerable<LineSegment3<Vec3<TScalar>, TScalar>> ClosedEdges()
    {
        // An edge goes into closedEdges when the first set already holds an equal edge, so it is
        // reported once whether it occurs two, three or more times; an edge seen only once never
        // appears.
        var edges = new HashSet<LineSegment3<Vec3<TScalar>, TScalar>>(LineSegment3<Vec3<TScalar>, TScalar>.UnorderedPositionComparer);
        var closedEdges = new HashSet<LineSegment3<Vec3<TScalar>, TScalar>>(LineSegment3<Vec3<TScalar>, TScalar>.UnorderedPositionComparer);
        foreach (var edge in Faces.SelectMany(f => f.Edges()).Select(e => e.Cast<Vec3<TScalar>, TScalar>()))
        {
            if (!edges.Add(edge))
                closedEdges.Add(edge);
        }
        return closedEdges;
    }
    public IEnumerable<LineSegment3<Vec3<TScalar>, TScalar>> DebugEdges()
    {
        // Counts occurrences of each edge under the same comparer and lazily yields those counted
        // exactly once, e.g. an edge shared by two faces has count 2 and is skipped.
        var edgeCounts = new Dictionary<LineSegment3<Vec3<TScalar>, TScalar>, int>(LineSegment3<Vec3<TScalar>, TScalar>.UnorderedPositionComparer);
        foreach (var edge in Faces.SelectMany(f => f.Edges()).Select(e => e.Cast<Vec3<TScalar>, TScalar>()))
        {
            if (!edgeCounts.TryGetValue(edge, out var count))
                count = 0;
            edgeCounts[edge] = count + 1;
        }
        return edgeCounts.Where(p => p.Value == 1).Select(p => p.Key);
    }

    /// <summary>
    /// Face hierarchies are built once per mesh, keyed by each face's TScalar or double bounds.
    /// </summary>
    public BvhNode<Span3<TScalar>, Polygon3<TVertex, TScalar>> FacesBvh => Cache.Get(this, Key_FacesBvh, static owner => BvhConstruction.Create(owner.Faces.SelectToImmutableArray(f => (f, f.Bounds)), 8));
    public BvhNode<Span3<double>, Polygon3<TVertex, TScalar>> FacesBvhDbl => Cache.Get(this, Key_FacesBvhDbl, static owner => BvhConstruction.Create(owner.Faces.SelectToImmutableArray(f => (f, f.BoundsDbl)), 8));
    /// <summary>
    /// Vertex hierarchies take every face's vertices, including repeats of shared corners, each
    /// boxed by a zero-size span at its position.
    /// </summary>
    public BvhNode<Span3<TScalar>, TVertex> VerticesBvh => Cache.Get(this, Key_VerticesBvh, static owner => BvhConstruction.Create(owner.AllVertices(), v =>
    {
        Vec3<TScalar> pos = v.Position;
        return new Span3<TScalar>(in pos);
    }, 4));
    public BvhNode<Span3<double>, TVertex> VerticesBvhDbl => Cache.Get(this, Key_VerticesBvhDbl, static owner => BvhConstruction.Create(owner.AllVertices(), v =>
    {
        Vec3<TScalar> pos = v.Position;
        Vec3<double> posDbl = pos.Cast<double>();
        return new Span3<double>(in posDbl);
    }, 4));


    /// <summary>
    /// Cached after the first call, so the edge scan runs at most once per mesh.
    /// </summary>
    public bool IsClosed => Cache.Get(this, Key_IsClosed, static owner => !owner.OpenEdges().Any());
    /// <summary>
    /// Not cached; shared vertices are counted once per face that uses them.
    /// </summary>
    public int VertexCount => Faces.Sum(f => f.VertexCount);

    public PolygonalMesh3<TVertex, TScalar> Union(PolygonalMesh3<TVertex, TScalar> other)
    {
        // Both operands must be closed; the first check names no parameter because it is about
        // this mesh.
        if (!IsClosed)
            throw new ArgumentException("The mesh must be closed to perform a union operation");
        if (!other.IsClosed)
            throw new ArgumentException("The mesh must be closed to perform a union operation", nameof(other));
        var builder = new PolygonalMeshBuilder3<TVertex, TScalar>(Faces);
        builder.Union(other);
        return builder.CreateMesh();
    }
    public PolygonalMesh3<TVertex, TScalar> Clip(PolygonalMesh3<TVertex, TScalar> clipper, bool closeHoles)
    {
        // Both boxes are epsilon-padded, so meshes that only touch within epsilon still go to the
        // builder.
        var bounds = this.BoundsDblEpsilon;
        var otherBounds = clipper.BoundsDblEpsilon;
        if (!bounds.Intersects(in otherBounds, true))
            return this; // Quick reject if bounding boxes do not intersect

        var builder = new PolygonalMeshBuilder3<TVertex, TScalar>(Faces);
        builder.Clip(clipper, closeHoles);
        return builder.CreateMesh();
    }
    public PolygonalMesh3<TVertex, TScalar> Translate(Vec3<TScalar> t)
    {
        // A zero translation returns this same instance.
        if (t.IsZero)
            return this; // No change
        return new PolygonalMesh3<TVertex, TScalar>(Faces.SelectToImmutableArray(f => f.Translate(in t), true));
    }
    public PolygonalMesh3<TVertex, TScalar> Transform(AffineTransform3<TScalar> t)
    {
        // Identity returns this mesh, and a pure translation goes through Translate.
        if (t.IsIdentity)
            return this; // No change
        if (t.HasOnlyTranslation)
            return Translate(t.Translation);
        if (t.HasOnlyRotation || t.HasOnlyScaling || t.HasRotation)
            return new PolygonalMesh3<TVertex, TScalar>(Faces.SelectToImmutableArray(f => f.Transform(in t), true));
        return new PolygonalMesh3<TVertex, TScalar>(Faces.SelectToImmutableArray(f => f.Transform(in t), true));
    }

    public (PolygonalMesh3<TVertex, TScalar> negatives, PolygonalMesh3<TVertex, TScalar> positives) Slice(in Plane<TScalar> slicePlane, bool wantNeg, bool wantPos)
    {
        // A side that is not wanted gets a null list, which is what face.Slice receives for that
        // side.
        var resultNegative = wantNeg ? new List<Polygon3<TVertex, TScalar>>() : null;
        var resultPositive = wantPos ? new List<Polygon3<TVertex, TScalar>>() : null;
        foreach (var face in Faces)
            face.Slice(in slicePlane, resultNegative, resultPositive);
        // A side is null when it was not wanted or received no faces, since the constructor
        // rejects an empty face list.
        var negMesh = resultNegative is not null && resultNegative.Count > 0 ? new PolygonalMesh3<TVertex, TScalar>(resultNegative) : null;
        var posMesh = resultPositive is not null && resultPositive.Count > 0 ? new PolygonalMesh3<TVertex, TScalar>(resultPositive) : null;
        return (negMesh, posMesh);
    }

    public IEnumerable<TVertex> AllVertices() => Faces.SelectMany(f => f.Vertices());
    public IEnumerable<LineSegment3<TVertex, TScalar>> AllEdges() => Faces.SelectMany(f => f.Edges());
    public TriangleMesh<Vec3<TScalar>, TScalar> CreateTriangleMesh() => new(Triangulate());



    public IEnumerable<Triangle3<Vec3<TScalar>, TScalar>> Triangulate() =>
        Faces.SelectMany(f => f.Triangulate()).Select(t => t.Cast<Vec3<TScalar>, TScalar>());

    /// <summary>
    /// Whether the point lies inside the closed surface of the faces: a ray from it crosses the faces an odd number of
    /// times (cast in a skew direction, so that it rarely meets an edge).
    /// </summary>
    internal static bool InternalContainsPoint(IBvhQueryable<Span3<double>, Polygon3<TVertex, TScalar>> facesBvhDbl, in Vec3<TScalar> point)
    {
        // The ray is built in TScalar and cast to double; the hierarchy query uses the double ray
        // while the plane hit test uses the original one.
        var direction = new Vec3<double>(1, 0.41421356237309503, 0.23606797749978969);
        var ray = new Ray3<TScalar>(point, direction.Cast<TScalar>());
        var rayDbl = ray.Cast<double>();
        var crossings = 0;
        foreach (var face in facesBvhDbl.Query(new BvhRayQuery3<double>(rayDbl, 0, double.PositiveInfinity)))
        {
            // Only hits with time strictly above zero count, so a face through the point itself
            // adds no crossing. Example: a point inside a closed box gets one crossing and returns
            // true; a point outside gets zero or two and returns false.
            if (face.Plane.TryRayIntersectAsTime(ray, out var time) && time > TScalar.Zero
                && face.ContainsProjectedPoint(ray.PositionAtTime(time)))
                crossings++;
        }
        return crossings % 2 == 1;
    }

    public PolygonalMesh3<TVertex, TScalar> FlipFaceNormals() =>
        new(Faces.Select(f => f.FlipNormal()));

    /// <summary>
    /// Equality is ordered, face by face, so the same faces in another order compare unequal, and
    /// the hash follows the same order.
    /// </summary>
    bool Equals(PolygonalMesh3<TVertex, TScalar> other) => Faces.SequenceEqual(other.Faces);
    public override bool Equals(object? obj) => ReferenceEquals(this, obj) || obj is PolygonalMesh3<TVertex, TScalar> other && Equals(other);
    public override int GetHashCode() => Faces.SequenceHashCode();
    /// <summary>
    /// Calls the static object.Equals, so two nulls compare equal and a single null compares
    /// unequal before the override runs.
    /// </summary>
    public static bool operator ==(PolygonalMesh3<TVertex, TScalar> left, PolygonalMesh3<TVertex, TScalar> right) => Equals(left, right);
    public static bool operator !=(PolygonalMesh3<TVertex, TScalar> left, PolygonalMesh3<TVertex, TScalar> right) => !Equals(left, right);

    /// <summary>
    /// The appended list is concatenated after the existing faces in a new mesh; this mesh is
    /// unchanged.
    /// </summary>
    public PolygonalMesh3<TVertex, TScalar> AppendFaces(List<Polygon3<TVertex, TScalar>> faces) => new(Faces.Concat(faces).ToImmutableArray());
    public PolygonalMesh3<TVertex, TScalar> ModifyVerticesInPlace(Func<TVertex, TVertex> modify, bool useParallel) => new(Faces.SelectToImmutableArray(face => face.ModifyVerticesInPlace(modify), useParallel));
    public PolygonalMesh3<TVertex, TScalar> ModifyVertices(Func<TVertex, TVertex> modify)
    {
        // Faces are processed in parallel into a ConcurrentBag, so the result's face order need
        // not match Faces.
        var newFaces = new ConcurrentBag<Polygon3<TVertex, TScalar>>();
        Parallel.ForEach(Faces, face =>
        {
            // A face that survives the vertex change as one polygon is kept unless its shell now
            // has zero area.
            if (TryModifyVerticesInPlace(face, modify) is { } newFace)
            {
                if (!newFace.Shell.IsZeroArea)
                    newFaces.Add(newFace);
            }
            else
            {
                // A face that cannot be kept whole is triangulated and each triangle is modified
                // on its own, keeping the original Tag and dropping zero-area triangles.
                var triangles = face.Triangulate();
                foreach (var triangle in triangles)
                {
                    var newVertexA = modify(triangle.A);
                    var newVertexB = modify(triangle.B);
                    var newVertexC = modify(triangle.C);
                    var newTriangle = new Triangle3<TVertex, TScalar>(in newVertexA, in newVertexB, in newVertexC);
                    if (!newTriangle.IsZeroArea)
                        newFaces.Add(Polygon3<TVertex, TScalar>.FromTriangle(in newTriangle, face.Tag));
                }
            }
        });
        // If no face or triangle survives, the constructor throws for an empty array.
        return new PolygonalMesh3<TVertex, TScalar>(newFaces.ToArray().UnsafeAsImmutableArray());
    }

    internal static LinearRing3<TVertex, TScalar>? TryModifyVerticesInPlace(LinearRing3<TVertex, TScalar> ring, Func<TVertex, TVertex> modify)
    {
        // Returning the same ring instance when nothing changed lets the polygon overload detect
        // that case by reference.
        var newVertices = ring.Vertices.SelectToImmutableArray(modify);
        // Check if any vertex was actually modified
        if (newVertices.SequenceEqual(ring.Vertices))
            return ring;
        // Removes a vertex whose position equals the next one, wrapping from the last vertex to
        // the first; i-- retests the same slot. Example: A,B,B,C drops the second B and then
        // compares B with C.
        for (int i = 0; i < newVertices.Length; i++)
        {
            var a = newVertices[i];
            var b = newVertices[(i + 1) % newVertices.Length];
            if (a.Position.Equals(b.Position))
            {
                newVertices = newVertices.RemoveAt(i);
                i--; // Adjust index after removal
            }
        }
        // Fewer than three distinct consecutive positions cannot form a ring.
        if (newVertices.Length < 3)
            return null; // Not enough vertices to form a valid ring
        var plane = Plane<TScalar>.FromLinearRing(newVertices.ToReadOnlyList());
        if (plane is null)
            return null; // Invalid plane, cannot modify
        var ring2 = new LinearRing3<TVertex, TScalar>(newVertices, plane.Value);
        // Triangles skip the self-intersection test; only rings of four or more vertices are
        // checked.
        if (ring2.Count > 3 && ring2.HasSelfIntersections())
            return null;
        return ring2;
    }
    internal static Polygon3<TVertex, TScalar>? TryModifyVerticesInPlace(Polygon3<TVertex, TScalar> face, Func<TVertex, TVertex> modify)
    {
        // Any failing ring fails the whole face, so the caller falls back to triangulating it.
        var shell = TryModifyVerticesInPlace(face.Shell, modify);
        if (shell is null)
            return null; // Shell modification failed, cannot proceed with the face
        var holes = ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty;
        if (!face.Holes.IsDefaultOrEmpty)
        {
            holes = face.Holes.SelectToImmutableArray(hole => TryModifyVerticesInPlace(hole, modify));
            if (holes.Any(h => h is null))
                return null; // At least one hole modification failed, cannot proceed with the face
        }
        // If the shell and every hole are the same instances, the original face is returned
        // unchanged.
        if (ReferenceEquals(shell, face.Shell))
            if (holes.IsDefaultOrEmpty || holes.SequenceEqual(face.Holes, ReferenceEquals))
                return face; // No modifications were made, return the original face
        // Modified holes must keep a plane equal to the shell's plane, or the face is rejected.
        foreach (var hole in holes)
            if (!hole!.Plane.Equals(shell.Plane))
                return null; // Holes must be coplanar with the shell
        return new Polygon3<TVertex, TScalar>(shell, holes, face.Tag);
    }



    public PolygonalMesh3<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>()
        where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        // Capacity equals Faces.Length and exactly that many faces are added, which
        // MoveToImmutable requires.
        var builder = ImmutableArray.CreateBuilder<Polygon3<TOtherVertex, TOtherScalar>>(Faces.Length);
        foreach (var face in Faces)
            builder.Add(face.Cast<TOtherVertex, TOtherScalar>());
        return new(builder.MoveToImmutable());
    }


    public bool ContainsPoint(in Vec3<TScalar> point)
    {
        // Containment parity is only asked of closed meshes; an open mesh throws instead.
        if (!IsClosed)
            throw new InvalidOperationException("The mesh must be closed to determine if a point is contained.");
        return InternalContainsPoint(FacesBvhDbl, in point);
    }

    internal static Polygon3<TVertex, TScalar>? TryGetFaceBySurfacePoint(IBvhQueryable<Span3<double>, Polygon3<TVertex, TScalar>> facesBvhDbl, Vec3<TScalar> point)
    {
        var pointDbl = point.Cast<double>();
        // Searches faces whose boxes meet an epsilon-padded zero-size box at the point, then
        // returns the first face, in query order, whose plane holds the point and whose projection
        // contains it, or null if none does.
        var span = new Span3<double>(in pointDbl, in pointDbl).EpsilonExpand();
        foreach (var face in facesBvhDbl.QueryIntersects(span, true))
            if (face.Plane.IsPointOnPlane(in point) && face.ContainsProjectedPoint(in point))
                return face;
        return null;
    }
}
