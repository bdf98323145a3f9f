using System.Numerics;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Meshes;

/// <summary>
/// A vertex in the plane: a position, possibly carrying further data that transforms along with it.
/// </summary>
public interface IVertex2<TVertex, TScalar> : IEquatable<TVertex>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    Vec2<TScalar> Position { get; }
    TScalar X { get; }
    TScalar Y { get; }

    TVertex Transform(in AffineTransform2<TScalar> transform);
    TVertex Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>> transform);
    TVertex Translate(in Vec2<TScalar> translation);

    bool Equals(in TVertex other) => Equals(other);

    /// <summary>Converts a vertex of another type (and scalar) into this type.</summary>
    static abstract TVertex CastFrom<TOtherVertex, TOtherScalar>(TOtherVertex v)
        where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>;
}
