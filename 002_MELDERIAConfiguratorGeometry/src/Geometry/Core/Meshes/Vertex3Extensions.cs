/*
 * Extensions for lists of 3D vertices: a position-only read view, a convexity test for a planar
 * ring, and a way to wrap an array as a LinearRing3 on a plane derived from its vertices.
 */
using System.Collections;
using System.Collections.Immutable;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Meshes;

public static class Vertex3Extensions
{
    public static IReadOnlyList<Vec3<TScalar>> AsVec3List<TVertex, TScalar>(this IReadOnlyList<TVertex> vertices)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        // The wrapper keeps the source list rather than a copy, so later changes show through and
        // each access reads Position again.
        return new ReadOnlyListWrapper<TVertex, TScalar>(vertices);
    }

    /// <summary>
    /// True if the (planar) ring turns the same way at every vertex (straight vertices are allowed).
    /// </summary>
    public static bool IsConvex<TVertex, TScalar>(this IReadOnlyList<TVertex> ring)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        var count = ring.Count;
        var turns = new Vec3<TScalar>[count];
        var sum = Vec3<TScalar>.Zero;
        for (var i = 0; i < count; i++)
        {
            var a = ring[i].Position;
            var b = ring[(i + 1) % count].Position;
            var c = ring[(i + 2) % count].Position;
            // Cross product of the edges into and out of vertex i + 1; its direction shows which
            // way the ring turns there.
            turns[i] = (b - a).Cross(c - b);
            sum += turns[i];
        }
        // sum points along the overall turning direction, so a turn facing against it is a reflex
        // corner. A square in the XY plane gives four +Z turns, all with a positive dot. Straight
        // corners give zero and pass, and an empty ring returns true.
        return turns.All(t => t.Dot(sum) >= TScalar.Zero);
    }

    /// <summary>
    /// A ring of the vertices on the plane through them, taken as given (no check that they are planar or simple).
    /// </summary>
    public static LinearRing3<TVertex, TScalar> ToLinearRingUnsafe<TVertex, TScalar>(this ImmutableArray<TVertex> vertices)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        // If FromLinearRing returns null, the ring gets a default plane instead of an error.
        return new LinearRing3<TVertex, TScalar>(vertices, Plane<TScalar>.FromLinearRing(vertices) ?? default);
    }

    private class ReadOnlyListWrapper<TVertex, TScalar> : IReadOnlyList<Vec3<TScalar>>
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        private readonly IReadOnlyList<TVertex> inner;

        public ReadOnlyListWrapper(IReadOnlyList<TVertex> inner) => this.inner = inner;

        public IEnumerator<Vec3<TScalar>> GetEnumerator() => inner.Select(v => v.Position).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        
        public int Count => inner.Count;
        public Vec3<TScalar> this[int index] => inner[index].Position;
    }
}
