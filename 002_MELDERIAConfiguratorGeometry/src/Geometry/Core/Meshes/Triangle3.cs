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
    public readonly TVertex A, B, C;

    public Triangle3(in TVertex a, in TVertex b, in TVertex c)
    {
        A = a;
        B = b;
        C = c;
    }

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

    public TVertex this[int index] => index switch
    {
        0 => A, 1 => B, 2 => C,
        _ => throw new IndexOutOfRangeException()
    };
    
    public static TScalar CalculateArea(in Vec3<TScalar> v0, in Vec3<TScalar> v1, in Vec3<TScalar> v2) => 
        CalculateArea(v0.DistanceTo(v1), v1.DistanceTo(v2), v2.DistanceTo(v0));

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
    
    public Planar.Triangle2<Vec2<TScalar>, TScalar> ProjectToXY()
    {
        var (a, b, c) = (A.Position, B.Position, C.Position);
        return new Planar.Triangle2<Vec2<TScalar>, TScalar>(a.XY, b.XY, c.XY);
    }

    public Vec3<TScalar> Normal => CalculateNormal();

    public bool TryRayIntersect(in Ray3<TScalar> ray, out TScalar time, out Vec2<TScalar> uv) =>
        GeometryUtils.RayTriangle(in ray, this.Cast<Vec3<TScalar>, TScalar>(), out time, out uv);

    public static implicit operator LinearRing3<Vec3<TScalar>, TScalar>(in Triangle3<TVertex, TScalar> tri) =>
        new(tri.Vertices().Select(v => v.Position).ToImmutableArray(), tri.CalculatePlane());

    public static implicit operator Polygon3<TVertex, TScalar>(in Triangle3<TVertex, TScalar> tri) =>
        new(new LinearRing3<TVertex, TScalar>(tri.Vertices().ToImmutableArray(), tri.CalculatePlane()),
            ImmutableArray<LinearRing3<TVertex, TScalar>>.Empty, null);

    public TScalar DistanceSqr(in Vec3<TScalar> point) =>
        GeometryUtils.NearestPointInTriangle(this.Cast<Vec3<TScalar>, TScalar>(), in point).DistanceToSqr(in point);

    public Triangle3<TVertex, TScalar> Flip() => new(A, C, B);

    public Triangle3<TVertex, TScalar> ReplaceVertex(int index, TVertex newVertex) => index switch
    {
        0 => new Triangle3<TVertex, TScalar>(newVertex, B, C),
        1 => new Triangle3<TVertex, TScalar>(A, newVertex, C),
        2 => new Triangle3<TVertex, TScalar>(A, B, newVertex),
        _ => throw new ArgumentOutOfRangeException(nameof(index))
    };

    public (TVertex, TVertex, TVertex) AsTuple() => (A, B, C);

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
        private int _index;

        public EdgesEnumerator(in Triangle3<TVertex, TScalar> triangle)
        {
            _triangle = triangle;
            _index = -1;
        }

        public void Reset() => _index = -1;
        object System.Collections.IEnumerator.Current => Current;

        public LineSegment3<TVertex, TScalar> Current => _index switch
        {
            0 => new LineSegment3<TVertex, TScalar>(_triangle.A, _triangle.B),
            1 => new LineSegment3<TVertex, TScalar>(_triangle.B, _triangle.C),
            _ => new LineSegment3<TVertex, TScalar>(_triangle.C, _triangle.A),
        };

        public bool MoveNext() => ++_index < 3;
        
        public void Dispose() {}
    }
}

public sealed class TriangleMesh<TVertex, TScalar>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private BvhNode<Span3<TScalar>, Triangle3<TVertex, TScalar>>? lazyTrianglesBvh;
    private Planar.LazyValueBox<Span3<TScalar>>? lazyBounds;

    public ImmutableArray<TVertex> Vertices { get; }
    public ImmutableArray<int> TriangleIndices { get; }

    public TriangleMesh(ImmutableArray<TVertex> vertices, ImmutableArray<int> triangleIndices)
    {
        Vertices = vertices;
        TriangleIndices = triangleIndices;
    }
    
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

    public int TriangleCount => TriangleIndices.Length / 3;
    
    public Span3<TScalar> Bounds => lazyBounds ??= Span3<TScalar>.Union(Vertices.Select(v => v.Position)); 
    public BvhNode<Span3<TScalar>, Triangle3<TVertex, TScalar>> TrianglesBvh => 
        lazyTrianglesBvh ??= BvhConstruction.Create(Triangles, t => t.BoundingBox, maxLeafLength:4);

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

    public TriangleMesh<TVertex, TScalar> Transform(Transforms.ITransform<Vec3<TScalar>, Vec3<TScalar>> transform) => 
        new(Vertices.Select(v => v.Transform(transform)).ToImmutableArray(), TriangleIndices);
}

public static partial class TriangleMeshNormalsCalculator<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public static IReadOnlyList<Vec3<TScalar>> CalculateNormals(IReadOnlyList<Vec3<TScalar>> inputTriangles) =>
        CalculateNormals(inputTriangles, Angle<TScalar>.PositiveInfinity);
}
