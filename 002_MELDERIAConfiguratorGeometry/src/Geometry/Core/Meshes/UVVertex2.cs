/*
 * Pairs a 2D vertex with a UV coordinate and presents the pair to IVertex2 code as a point at the
 * UV. Planar algorithms can then run in texture space while the original vertex travels along with
 * each point. Equality and hashing cover both parts, and UVComparer matches on UV alone.
 */
using System.Numerics;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Meshes;

public readonly struct UVVertex2<TVertex, TVertexScalar, TUVScalar> 
    : IVertex2<UVVertex2<TVertex, TVertexScalar, TUVScalar>, TUVScalar>, IEquatable<UVVertex2<TVertex, TVertexScalar, TUVScalar>>
    where TVertex : struct, IVertex2<TVertex, TVertexScalar> 
    where TVertexScalar : struct, IFloatingPointIeee754<TVertexScalar>
    where TUVScalar : struct, IFloatingPointIeee754<TUVScalar>
{
    public readonly TVertex Vertex;
    public readonly Vec2<TUVScalar> UV;

    /// <summary>
    /// Takes UV first, then the vertex, the reverse of UVVertex3's constructor order.
    /// </summary>
    public UVVertex2(Vec2<TUVScalar> uv, TVertex vertex)
    {
        Vertex = vertex;
        UV = uv;
    }
    public static UVVertex2<TVertex, TVertexScalar, TUVScalar> CastFrom<TOtherVertex, TOtherScalar>(TOtherVertex v) 
        where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar> 
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar> => throw new NotSupportedException();

    public UVVertex2<TVertex, TVertexScalar, TUVScalar> Transform(in Transforms.AffineTransform2<TUVScalar> transform) => 
        throw new NotSupportedException();
    public UVVertex2<TVertex, TVertexScalar, TUVScalar> Translate(in Vec2<TUVScalar> translation) => 
        throw new NotSupportedException();

    public UVVertex2<TVertex, TVertexScalar, TUVScalar> Transform(Transforms.ITransform<Vec2<TUVScalar>, Vec2<TUVScalar>> transform) =>
        throw new NotSupportedException();

    /// <summary>
    /// Position, X and Y read only UV, so generic IVertex2 code never sees the wrapped vertex's own
    /// coordinates.
    /// </summary>
    Vec2<TUVScalar> IVertex2<UVVertex2<TVertex, TVertexScalar, TUVScalar>, TUVScalar>.Position => UV;
    TUVScalar IVertex2<UVVertex2<TVertex, TVertexScalar, TUVScalar>, TUVScalar>.X => UV.X;
    TUVScalar IVertex2<UVVertex2<TVertex, TVertexScalar, TUVScalar>, TUVScalar>.Y => UV.Y;

    UVVertex2<TVertex, TVertexScalar, TUVScalar> IVertex2<UVVertex2<TVertex, TVertexScalar, TUVScalar>, TUVScalar>.Transform(in Transforms.AffineTransform2<TUVScalar> transform) =>
        Transform(in transform);
    UVVertex2<TVertex, TVertexScalar, TUVScalar> IVertex2<UVVertex2<TVertex, TVertexScalar, TUVScalar>, TUVScalar>.Translate(in Vec2<TUVScalar> translation) =>
        Translate(in translation);

    /// <summary>
    /// Both UV and vertex must match; two entries at the same UV with different vertices differ
    /// here but are equal under UVComparer.
    /// </summary>
    public bool Equals(UVVertex2<TVertex, TVertexScalar, TUVScalar> other)
    {
        return UV.Equals(other.UV) && Vertex.Equals(other.Vertex);
    }

    /// <summary>
    /// Summing the two hashes agrees with Equals, since values with equal parts produce equal sums.
    /// </summary>
    public override int GetHashCode() => UV.GetHashCode() + Vertex.GetHashCode();

    /// <summary>
    /// Use in dictionaries or sets to collapse entries by UV alone; its hash also uses only UV, so
    /// it agrees with its own Equals.
    /// </summary>
    public static readonly IEqualityComparer<UVVertex2<TVertex, TVertexScalar, TUVScalar>> UVComparer = new UVComparerImpl();

    private class UVComparerImpl : IEqualityComparer<UVVertex2<TVertex, TVertexScalar, TUVScalar>>
    {
        public bool Equals(UVVertex2<TVertex, TVertexScalar, TUVScalar> x, UVVertex2<TVertex, TVertexScalar, TUVScalar> y)
            => x.UV.Equals(y.UV);

        public int GetHashCode(UVVertex2<TVertex, TVertexScalar, TUVScalar> obj) => obj.UV.GetHashCode();
    }
}
