using System.Collections;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Meshes;

public static class Vertex3Extensions
{
    public static IReadOnlyList<Vec3<TScalar>> AsVec3List<TVertex, TScalar>(this IReadOnlyList<TVertex> vertices)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        return new ReadOnlyListWrapper<TVertex, TScalar>(vertices);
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
