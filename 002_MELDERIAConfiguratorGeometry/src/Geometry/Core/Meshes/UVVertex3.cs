/*
 * Pairs a 3D vertex with a 2D UV coordinate and exposes the UV as the IVertex2 position.
 * Two-dimensional algorithms can then work in texture space while each result still carries its 3D
 * vertex. Full equality needs both parts to match, while UVComparer matches on UV only.
 */
using System.Numerics;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Meshes;

// Represents a vertex in 3D space with UV coordinates
public readonly struct UVVertex3<TVertex, TScalar> 
    : IVertex2<UVVertex3<TVertex, TScalar>, TScalar>, IEquatable<UVVertex3<TVertex, TScalar>>
    where TVertex : struct, IVertex3<TVertex, TScalar> 
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly TVertex Vertex;
    public readonly Vec2<TScalar> UV;

    /// <summary>
    /// Takes the vertex first, then UV, the reverse of UVVertex2's constructor order.
    /// </summary>
    public UVVertex3(TVertex vertex, Vec2<TScalar> uv)
    {
        Vertex = vertex;
        UV = uv;
    }
    public static UVVertex3<TVertex, TScalar> CastFrom<TOtherVertex, TOtherScalar>(TOtherVertex v) 
        where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar> 
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar> => throw new NotSupportedException();

    public UVVertex3<TVertex, TScalar> Transform(in Transforms.AffineTransform2<TScalar> transform) => 
        throw new NotSupportedException();
    public UVVertex3<TVertex, TScalar> Translate(in Vec2<TScalar> translation) => 
        throw new NotSupportedException();

    public UVVertex3<TVertex, TScalar> Transform(Transforms.ITransform<Vec2<TScalar>, Vec2<TScalar>> transform) =>
        throw new NotSupportedException();

    /// <summary>
    /// X and Y here are the UV components, never a coordinate of the 3D vertex.
    /// </summary>
    Vec2<TScalar> IVertex2<UVVertex3<TVertex, TScalar>, TScalar>.Position => UV;
    TScalar IVertex2<UVVertex3<TVertex, TScalar>, TScalar>.X => UV.X;
    TScalar IVertex2<UVVertex3<TVertex, TScalar>, TScalar>.Y => UV.Y;

    UVVertex3<TVertex, TScalar> IVertex2<UVVertex3<TVertex, TScalar>, TScalar>.Transform(in Transforms.AffineTransform2<TScalar> transform) =>
        Transform(in transform);
    UVVertex3<TVertex, TScalar> IVertex2<UVVertex3<TVertex, TScalar>, TScalar>.Translate(in Vec2<TScalar> translation) =>
        Translate(in translation);

    /// <summary>
    /// Requires both UV and vertex to match; entries at one UV with different 3D vertices differ
    /// here but are equal under UVComparer.
    /// </summary>
    public bool Equals(UVVertex3<TVertex, TScalar> other)
    {
        return UV.Equals(other.UV) && Vertex.Equals(other.Vertex);
    }

    public override int GetHashCode() => UV.GetHashCode() + Vertex.GetHashCode();

    /// <summary>
    /// Groups entries by UV only; its hash also uses only UV, so it stays consistent with its
    /// Equals.
    /// </summary>
    public static readonly IEqualityComparer<UVVertex3<TVertex, TScalar>> UVComparer = new UVComparerImpl();

    private class UVComparerImpl : IEqualityComparer<UVVertex3<TVertex, TScalar>>
    {
        public bool Equals(UVVertex3<TVertex, TScalar> x, UVVertex3<TVertex, TScalar> y)
            => x.UV.Equals(y.UV);

        public int GetHashCode(UVVertex3<TVertex, TScalar> obj) => obj.UV.GetHashCode();
    }
}
