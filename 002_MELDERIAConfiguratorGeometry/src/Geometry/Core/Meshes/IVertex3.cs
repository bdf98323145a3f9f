using System.Numerics;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Meshes;

/// <summary>
/// A vertex in space: a position, possibly carrying a normal and further data that transform along with it.
/// </summary>
public interface IVertex3<TVertex, TScalar> : IEquatable<TVertex>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    Vec3<TScalar> Position { get; }

    TVertex Transform(in AffineTransform3<TScalar> transform);
    TVertex Transform(ITransform<Vec3<TScalar>, Vec3<TScalar>> transform);
    TVertex Translate(in Vec3<TScalar> translation);
    TVertex FlipNormal();

    bool Equals(in TVertex other) => Equals(other);

    /// <summary>Creates a vertex at the position with the given normal frame (a vertex without one keeps only the position).</summary>
    /// <summary>Converts a vertex of another type (and scalar) into this type.</summary>
    static abstract TVertex CastFrom<TOtherVertex, TOtherScalar>(TOtherVertex v)
        where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>;

    static abstract TVertex Create(Vec3<TScalar> position, Vec3<TScalar> normal, Vec3<TScalar> tangent, Vec3<TScalar> bitangent);
}
