/*
 * Holds a triangle as three vertices of a generic vertex type, and a mesh as a shared vertex array
 * plus an index list. It also holds a helper that computes smooth normals for each corner.
 * Triangle3 supplies area, normal, plane, bounds, ray and distance queries, and conversions to
 * tuples, rings and polygons; several of these first cast the vertices down to bare Vec3
 * positions. TriangleMesh rebuilds Triangle3 values from each index triple on demand and caches
 * its bounds and a bounding volume hierarchy, which stay valid because its vertices and indices
 * are immutable arrays. The normals helper works on a flat position list, three per triangle, and
 * matches corners by exact position equality.
 */
using System.Collections.Immutable;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MELDERIA.Configurator.Geometry.Indexing;
using MELDERIA.Configurator.Geometry.Serialization;

namespace MELDERIA.Configurator.Geometry.Meshes;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
[System.Text.Json.Serialization.JsonConverter(typeof(Triangle3JsonConverter))]
public readonly partial struct Triangle3<TVertex, TScalar>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Field order A, B, C is the winding that CalculateNormal, Flip and the edge order follow;
    /// Pack = 1 with sequential layout puts the three vertices back to back.
    /// </summary>
    public readonly TVertex A, B, C;

    public Triangle3(in TVertex a, in TVertex b, in TVertex c)
    {
        A = a;
        B = b;
        C = c;
    }

    /// <summary>
    /// Compares vertex by vertex in order, so the same corners rotated to (B, C, A) or flipped
    /// count as a different triangle.
    /// </summary>
    public bool Equals(Triangle3<TVertex, TScalar> other)
    {
        return A.Equals(other.A) && B.Equals(other.B) && C.Equals(other.C);
    }

    public override bool Equals(object? obj)
    {
        return obj is Triangle3<TVertex, TScalar> o && Equals(o);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(A, B, C);
    }
    public static bool operator ==(Triangle3<TVertex, TScalar> left, Triangle3<TVertex, TScalar> right) =>
        left.Equals(right);

    public static bool operator !=(Triangle3<TVertex, TScalar> left, Triangle3<TVertex, TScalar> right) =>
        !left.Equals(right);

    public static implicit operator (TVertex a, TVertex b, TVertex c)(Triangle3<TVertex, TScalar> value) => (value.A, value.B, value.C);
    public static implicit operator Triangle3<TVertex, TScalar>((TVertex a, TVertex b, TVertex c) value) => new(value.a, value.b, value.c);
    public IEnumerable<TVertex> Vertices()
    {
        yield return A; 
        yield return B; 
        yield return C;
    }

    /// <summary>
    /// Only 0, 1 and 2 are valid; any other index throws IndexOutOfRangeException, while GetEdge
    /// and ReplaceVertex throw ArgumentOutOfRangeException instead.
    /// </summary>
    public TVertex this[int index] => index switch
    {
        0 => A, 1 => B, 2 => C,
        _ => throw new IndexOutOfRangeException()
    };
    
    public static TScalar CalculateArea(in Vec3<TScalar> v0, in Vec3<TScalar> v1, in Vec3<TScalar> v2) => 
        CalculateArea(v0.DistanceTo(v1), v1.DistanceTo(v2), v2.DistanceTo(v0));

    /// <summary>
    /// The area of a triangle with the given side lengths (Heron's formula).
    /// </summary>
    public static TScalar CalculateArea(TScalar a, TScalar b, TScalar c)
    {
        // s is half the perimeter; for sides 3, 4 and 5, s = 6 and the product is 6 * 3 * 2 * 1 =
        // 36, giving area 6.
        var s = (a + b + c) / (TScalar.One + TScalar.One);
        var product = s * (s - a) * (s - b) * (s - c);
        // Collinear points give a product of zero, and rounding or lengths that cannot form a
        // triangle can push it below zero; both give area zero rather than the root of a negative
        // number.
        return product <= TScalar.Zero ? TScalar.Zero : TScalar.Sqrt(product);
    }

    /// <summary>
    /// The (unnormalized) normal, (B - A) x (C - A): its length is twice the area.
    /// </summary>
    public Vec3<TScalar> CalculateNormal() => (B.Position - A.Position).Cross(C.Position - A.Position);

    /// <summary>
    /// True when the cross product is zero as Vec3.IsZero judges it, meaning the three positions
    /// are collinear or coincide.
    /// </summary>
    public bool IsZeroArea => CalculateNormal().IsZero;

    /// <summary>
    /// The plane of the triangle with a unit normal along <see cref="CalculateNormal"/>.
    /// </summary>
    public Plane<TScalar> CalculatePlane() => Plane<TScalar>.FromOriginNormal(A.Position, (Vec3<TScalar>)CalculateNormal().NormalizeOrThrow());

    /// <summary>
    /// Covers only the three positions, not any other vertex data.
    /// </summary>
    public Span3<TScalar> BoundingBox => Span3<TScalar>.Union(A.Position, B.Position, C.Position);

    /// <summary>
    /// Casts each vertex through the target type's static CastFrom, keeping A, B, C order; the ray
    /// and distance queries use this to get a triangle of bare positions.
    /// </summary>
    public Triangle3<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>()
        where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        return new Triangle3<TOtherVertex, TOtherScalar>(
            TOtherVertex.CastFrom<TVertex, TScalar>(A),
            TOtherVertex.CastFrom<TVertex, TScalar>(B),
            TOtherVertex.CastFrom<TVertex, TScalar>(C));
    }

    /// <summary>
    /// Returns a struct enumerable so foreach needs no heap enumerator; edges come as A to B, B to
    /// C, C to A, matching GetEdge 0 to 2.
    /// </summary>
    public EdgesEnumerable Edges()
    {
        return new EdgesEnumerable(this);
    }

    public LineSegment3<TVertex, TScalar> GetEdge(int index) => index switch {
        0 => new LineSegment3<TVertex, TScalar>(A, B),
        1 => new LineSegment3<TVertex, TScalar>(B, C),
        2 => new LineSegment3<TVertex, TScalar>(C, A),
        _ => throw new ArgumentOutOfRangeException(nameof(index))
    }; 
    
    /// <summary>
    /// Drops Z from each position, keeping vertex order.
    /// </summary>
    public Planar.Triangle2<Vec2<TScalar>, TScalar> ProjectToXY()
    {
        var (a, b, c) = (A.Position, B.Position, C.Position);
        return new Planar.Triangle2<Vec2<TScalar>, TScalar>(a.XY, b.XY, c.XY);
    }

    public Vec3<TScalar> Normal => CalculateNormal();

    public bool TryRayIntersect(in Ray3<TScalar> ray, out TScalar time, out Vec2<TScalar> uv) =>
        GeometryUtils.RayTriangle(in ray, this.Cast<Vec3<TScalar>, TScalar>(), out time, out uv);

    /// <summary>
    /// Keeps only positions; the ring's plane comes from CalculatePlane, whose normal follows the
    /// A, B, C winding.
    /// </summary>
    public static implicit operator LinearRing3<Vec3<TScalar>, TScalar>(in Triangle3<TVertex, TScalar> tri) =>
        new(tri.Vertices().Select(v => v.Position).ToImmutableArray(), tri.CalculatePlane());

    /// <summary>
    /// One outer ring, no holes, and null for the last constructor argument.
    /// </summary>
    public static implicit operator Polygon3<TVertex, TScalar>(in Triangle3<TVertex, TScalar> tri) =>
        new(new LinearRing3<TVertex, TScalar>(tri.Vertices().ToImmutableArray(), tri.CalculatePlane()),
            ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty, null);

    public TScalar DistanceSqr(in Vec3<TScalar> point) =>
        GeometryUtils.NearestPointInTriangle(this.Cast<Vec3<TScalar>, TScalar>(), in point).DistanceToSqr(in point);

    /// <summary>
    /// Swapping B and C reverses the winding, so the result's normal is negated: (C - A) x (B - A)
    /// = -((B - A) x (C - A)).
    /// </summary>
    public Triangle3<TVertex, TScalar> Flip() => new(A, C, B);

    public Triangle3<TVertex, TScalar> ReplaceVertex(int index, TVertex newVertex) => index switch
    {
        0 => new Triangle3<TVertex, TScalar>(newVertex, B, C),
        1 => new Triangle3<TVertex, TScalar>(A, newVertex, C),
        2 => new Triangle3<TVertex, TScalar>(A, B, newVertex),
        _ => throw new ArgumentOutOfRangeException(nameof(index))
    };

    public (TVertex, TVertex, TVertex) AsTuple() => (A, B, C);

    /// <summary>
    /// Every GetEnumerator returns a copy of the stored enumerator, still positioned before the
    /// first edge, so each enumeration starts fresh.
    /// </summary>
    public readonly struct EdgesEnumerable : IEnumerable<LineSegment3<TVertex, TScalar>>
    {
        private readonly EdgesEnumerator enumerator;

        public EdgesEnumerable(in Triangle3<TVertex, TScalar> triangle)
        {
            enumerator = new EdgesEnumerator(in triangle);
        }
        public EdgesEnumerator GetEnumerator()
        {
            return enumerator;
        }
        IEnumerator<LineSegment3<TVertex, TScalar>> IEnumerable<LineSegment3<TVertex, TScalar>>.GetEnumerator()
        {
            return enumerator;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return enumerator;
        }
    }
    
    public struct EdgesEnumerator : IEnumerator<LineSegment3<TVertex, TScalar>>
    {
        private readonly Triangle3<TVertex, TScalar> _triangle;
        /// <summary>
        /// -1 before the first MoveNext; 0, 1 and 2 then select the three edges.
        /// </summary>
        private int _index;

        public EdgesEnumerator(in Triangle3<TVertex, TScalar> triangle)
        {
            _triangle = triangle;
            _index = -1;
        }

        public void Reset() => _index = -1;
        object System.Collections.IEnumerator.Current => Current;

        /// <summary>
        /// Any index other than 0 or 1 yields C to A, including reads before MoveNext or after the
        /// end, so callers must check MoveNext first.
        /// </summary>
        public LineSegment3<TVertex, TScalar> Current => _index switch
        {
            0 => new LineSegment3<TVertex, TScalar>(_triangle.A, _triangle.B),
            1 => new LineSegment3<TVertex, TScalar>(_triangle.B, _triangle.C),
            _ => new LineSegment3<TVertex, TScalar>(_triangle.C, _triangle.A),
        };

        /// <summary>
        /// Pre-increments, so the first three calls return true and later ones false while the
        /// index keeps rising.
        /// </summary>
        public bool MoveNext() => ++_index < 3;
        
        public void Dispose() {}
    }
}

/// <summary>
/// Triangle i uses Vertices at TriangleIndices[3i], [3i + 1] and [3i + 2]; the index count should
/// be a multiple of three with every index inside Vertices.
/// </summary>
public sealed class TriangleMesh<TVertex, TScalar>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Built on first access to TrianglesBvh and reused afterwards.
    /// </summary>
    private BvhNode<Span3<TScalar>, Triangle3<TVertex, TScalar>>? lazyTrianglesBvh;
    private Planar.LazyValueBox<Span3<TScalar>>? lazyBounds;

    public ImmutableArray<TVertex> Vertices { get; }
    public ImmutableArray<int> TriangleIndices { get; }

    public TriangleMesh(ImmutableArray<TVertex> vertices, ImmutableArray<int> triangleIndices)
    {
        Vertices = vertices;
        TriangleIndices = triangleIndices;
    }
    
    /// <summary>
    /// Feeds each triangle to a builder with dedup enabled; the mesh then takes copies of the
    /// builder's vertex and index lists.
    /// </summary>
    public TriangleMesh(IEnumerable<Triangle3<TVertex, TScalar>> triangles)
    {
        var builder = new IndexedTriangleMeshBuilder<TVertex>(dedup: true);
        foreach (var tri in triangles)
        {
            builder.AddTriangle(tri.A, tri.B, tri.C, false);
        }
        Vertices = builder.Vertices.ToImmutableArray();
        TriangleIndices = builder.Indices.ToImmutableArray();
    }

    /// <summary>
    /// Integer division: 9 indices give 3 triangles.
    /// </summary>
    public int TriangleCount => TriangleIndices.Length / 3;
    
    /// <summary>
    /// Computed once from all vertex positions and cached; Vertices cannot change afterwards, so
    /// the cached value stays current.
    /// </summary>
    public Span3<TScalar> Bounds => (lazyBounds ??= Span3<TScalar>.Union(Vertices.Select(v => v.Position))).Value; 
    /// <summary>
    /// Keyed by each triangle's BoundingBox, with at most four children per node.
    /// </summary>
    public BvhNode<Span3<TScalar>, Triangle3<TVertex, TScalar>> TrianglesBvh => 
        lazyTrianglesBvh ??= BvhConstruction.Create(Triangles, t => t.BoundingBox, maxChildCount:4);

    /// <summary>
    /// Lazy: each enumeration reads the index triples again and builds fresh Triangle3 values.
    /// </summary>
    public IEnumerable<Triangle3<TVertex, TScalar>> Triangles
    {
        get
        {
            var vertices = Vertices;
            var indices = TriangleIndices;
            for (int i = 0, count = indices.Length; i < count; i += 3)
            {
                var a = vertices[indices[i]];
                var b = vertices[indices[i+1]];
                var c = vertices[indices[i+2]];
                yield return new Triangle3<TVertex, TScalar>(a, b, c);
            }
        }
    }

    /// <summary>
    /// Transforms every vertex but reuses the same index array, so connectivity and index winding
    /// are kept; the new mesh starts with empty caches.
    /// </summary>
    public TriangleMesh<TVertex, TScalar> Transform(Transforms.ITransform<Vec3<TScalar>, Vec3<TScalar>> transform) => 
        new(Vertices.Select(v => v.Transform(transform)).ToImmutableArray(), TriangleIndices);
}

public static partial class TriangleMeshNormalsCalculator<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// An infinite tolerance accepts every neighbour, so each corner gets the weighted average of
    /// all triangles touching its position.
    /// </summary>
    public static IReadOnlyList<Vec3<TScalar>> CalculateNormals(IReadOnlyList<Vec3<TScalar>> inputTriangles) =>
        CalculateNormals(inputTriangles, Angle<TScalar>.PositiveInfinity);

    /// <summary>
    /// Smooth normals for a triangle list (three positions per triangle, one normal given back per position): each is
    /// the normalized sum of the area-weighted normals of the triangles at that position whose normal lies within the
    /// angle tolerance of the triangle's own.
    /// </summary>
    public static IReadOnlyList<Vec3<TScalar>> CalculateNormals(IReadOnlyList<Vec3<TScalar>> inputTriangles, Angle<TScalar> angleTolerance)
    {
        // Unnormalized cross products, so their lengths (twice each area) weight the sums below;
        // trailing positions that do not fill a whole triangle are ignored.
        var faceNormals = new Vec3<TScalar>[inputTriangles.Count / 3];
        // A triangle is listed once for each of its corners at a position, so a degenerate
        // triangle can appear twice in one list.
        var trianglesByPosition = new Dictionary<Vec3<TScalar>, List<int>>();
        for (var t = 0; t < faceNormals.Length; t++)
        {
            var a = inputTriangles[3 * t];
            faceNormals[t] = (inputTriangles[3 * t + 1] - a).Cross(inputTriangles[3 * t + 2] - a);
            for (var k = 0; k < 3; k++)
            {
                if (!trianglesByPosition.TryGetValue(inputTriangles[3 * t + k], out var list))
                    trianglesByPosition[inputTriangles[3 * t + k]] = list = [];
                list.Add(t);
            }
        }

        var result = new Vec3<TScalar>[faceNormals.Length * 3];
        // Corner i belongs to triangle i / 3; for example, i = 7 is the second corner of triangle
        // 2.
        for (var i = 0; i < result.Length; i++)
        {
            var own = faceNormals[i / 3];
            var sum = Vec3<TScalar>.Zero;
            foreach (var t in trianglesByPosition[inputTriangles[i]])
            {
                var other = faceNormals[t];
                // The own triangle always counts, and a zero normal on either side skips the angle
                // test because there is no direction to compare.
                if (t == i / 3 || own.IsZero || other.IsZero
                    || own.NormalizeOrThrow().AngleTo(other.NormalizeOrThrow()) <= angleTolerance)
                    sum += other;
            }
            // If the contributions cancel to zero, the corner gets +Z instead.
            result[i] = sum.NormalizeOr(UnitVec3<TScalar>.UnitZ);
        }
        return result;
    }
}
