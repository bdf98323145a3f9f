/*
 * Holds an immutable planar triangle of three generic vertices and exposes it as a read-only list
 * of exactly three items, so it can be indexed and enumerated. The implicit conversions to ring
 * and polygon types pack the corners into a new immutable array in A, B, C order. Winding queries
 * and reorientation rely on GeometryUtils.IsCounterClockwise, and reorienting only ever swaps B
 * and C. Area, centroid, edges and casting all work from each vertex's Position.
 */
using System.Buffers;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.Intrinsics;
using MELDERIA.Configurator.Geometry.Meshes;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Serialization;

namespace MELDERIA.Configurator.Geometry.Planar;
/// <summary>
/// Sequential layout with Pack = 1 keeps the three vertex fields back to back with no padding
/// between them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
[JsonConverter(typeof(Triangle2JsonConverterFactory))]
public readonly struct Triangle2<TVertex, TScalar> : IReadOnlyList<TVertex>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// The order A, B, C defines the triangle's winding, so reordering these fields changes
    /// orientation results.
    /// </summary>
    public readonly TVertex A;
    public readonly TVertex B;
    public readonly TVertex C;

    public Triangle2(in TVertex a, in TVertex b, in TVertex c)
    {
        A = a;
        B = b;
        C = c;
    }

    /// <summary>
    /// Allocates a fresh three-element array on each call, and every conversion operator below
    /// calls it.
    /// </summary>
    public ImmutableArray<TVertex> ToImmutableArray()
    {
        return [A, B, C];
    }

    public static implicit operator ConvexRing<TVertex, TScalar>(in Triangle2<TVertex, TScalar> tri)
    {
        return new ConvexRing<TVertex, TScalar>(tri.ToImmutableArray());
    }

    public static implicit operator LinearRing<TVertex, TScalar>(in Triangle2<TVertex, TScalar> tri)
    {
        return new LinearRing<TVertex, TScalar>(tri.ToImmutableArray());
    }

    public static implicit operator Polygon<TVertex, TScalar>(in Triangle2<TVertex, TScalar> tri)
    {
        // Returns a LinearRing, so this compiles only through a further conversion from LinearRing
        // to Polygon; the MultiPolygon operator below does the same.
        return new LinearRing<TVertex, TScalar>(tri.ToImmutableArray());
    }

    public static implicit operator MultiPolygon<TVertex, TScalar>(in Triangle2<TVertex, TScalar> tri)
    {
        return new LinearRing<TVertex, TScalar>(tri.ToImmutableArray());
    }

    /// <summary>
    /// Lets a three-vertex tuple such as (a, b, c) be assigned directly, keeping the tuple order as
    /// A, B, C.
    /// </summary>
    public static implicit operator Triangle2<TVertex, TScalar>((TVertex, TVertex, TVertex) tri)
    {
        return new Triangle2<TVertex, TScalar>(tri.Item1, tri.Item2, tri.Item3);
    }

    /// <inheritdoc />
    public IEnumerator<TVertex> GetEnumerator()
    {
        return new Enumerator(this);
    }

    /// <inheritdoc />
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    /// <inheritdoc />
    public int Count => 3;

    /// <inheritdoc />
    public TVertex this[int index] => index switch
    {
        0 => A,
        1 => B,
        2 => C,
        _ => throw new IndexOutOfRangeException()
    };

    /// <summary>
    /// A heap-allocated class that copies the triangle when constructed. Its index starts at -1, so
    /// the first MoveNext moves it to corner A at index 0.
    /// </summary>
    private class Enumerator : IEnumerator<TVertex>
    {
        private readonly Triangle2<TVertex, TScalar> tri;
        private int index = -1;

        public Enumerator(Triangle2<TVertex, TScalar> tri)
        {
            this.tri = tri;
        }

        /// <inheritdoc />
        public bool MoveNext()
        {
            index++;
            // After C, the index reaches 3 and this returns false; reading Current after that
            // throws through the indexer.
            return index < tri.Count;
        }

        /// <inheritdoc />
        public void Reset()
        {
            index = -1;
        }

        /// <inheritdoc />
        public TVertex Current => tri[index];

        /// <inheritdoc />
        System.Object System.Collections.IEnumerator.Current => Current;

        /// <inheritdoc />
        public void Dispose() { }
    }

    public IEnumerable<Vec2<TScalar>> Vertices()
    {
        yield return A.Position;
        yield return B.Position;
        yield return C.Position;
    }

    /// <summary>
    /// Any triangle that IsCounterClockwise does not report as counterclockwise is treated as
    /// clockwise.
    /// </summary>
    public bool IsClockwise()
    {
        return !GeometryUtils.IsCounterClockwise<TVertex, TScalar>(this);
    }

    public Triangle2<TVertex, TScalar> AsCounterClockwise()
    {
        if (!IsClockwise())
            return this;
        // Swapping B and C reverses the winding but keeps A as the first corner, so (A, B, C)
        // becomes (A, C, B).
        return new Triangle2<TVertex, TScalar>(A, C, B);
    }

    public Triangle2<TVertex, TScalar> AsClockwise()
    {
        if (IsClockwise())
            return this;
        return new Triangle2<TVertex, TScalar>(A, C, B);
    }
    /// <summary>
    /// Passing false selects counterclockwise, and passing true selects clockwise.
    /// </summary>
    public Triangle2<TVertex, TScalar> AsClockwise(bool clockwise)
    {
        if (!clockwise)
            return AsCounterClockwise();
        return AsClockwise();
    }

    /// <summary>
    /// The third segment runs from C back to A, closing the loop so that consecutive edges share
    /// endpoints.
    /// </summary>
    public IEnumerable<LineSegment<TVertex, TScalar>> Edges()
    {
        yield return new LineSegment<TVertex, TScalar>(in A, in B);
        yield return new LineSegment<TVertex, TScalar>(in B, in C);
        yield return new LineSegment<TVertex, TScalar>(in C, in A);
    }

    /// <summary>
    /// The (unsigned) area.
    /// </summary>
    public TScalar Area => TScalar.Abs((B.Position - A.Position).Determinant(C.Position - A.Position)) / (TScalar.One + TScalar.One);

    /// <summary>
    /// The mean of the three corners.
    /// </summary>
    public Vec2<TScalar> Centroid => (A.Position + B.Position + C.Position) / TScalar.CreateChecked(3);

    /// <summary>
    /// Same value as Centroid: for the corners (0,0), (3,0) and (0,3), the result is (1,1).
    /// </summary>
    public Vec2<TScalar> Barycenter() => Centroid;

    public Triangle2<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>()
        where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
    {
        // Converts each corner separately and keeps their order, so the winding is preserved
        // across the cast.
        return new Triangle2<TOtherVertex, TOtherScalar>(
            TOtherVertex.CastFrom<TVertex, TScalar>(A),
            TOtherVertex.CastFrom<TVertex, TScalar>(B),
            TOtherVertex.CastFrom<TVertex, TScalar>(C));
    }

    public Triangle2<TVertex, TScalar> Flip()
    {
        // Unlike AsClockwise, this swaps B and C every time, so it always reverses the current
        // winding.
        return new Triangle2<TVertex, TScalar>(A, C, B);
    }
}
