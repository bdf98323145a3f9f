using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Transforms;

/// <summary>
///     transforms to unit vectors, applying the previous transform and then converting LonLat coordinates in degrees, the
///     input coordinate for the previous transform (before the conversion) will be in LonLat coordinates in degrees
/// </summary>
public class FromLonLatDegTransformInverse<TScalar> : FromLonLatDegTransform<TScalar>, ITransform<Vec2<TScalar>, AngUnitVec3<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// The inverse is taken once here, so a transform whose Inverse throws fails at construction.
    /// </summary>
    public FromLonLatDegTransformInverse(IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>> transform) : base(transform)
    {
        transformRev = transform.Inverse();
    }

    private readonly IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>> transformRev;

    /// <summary>
    /// Overloads the base Transform by argument type. A Vec2 goes back to a unit vector, while an
    /// AngUnitVec3 still goes forward through the base.
    /// </summary>
    public AngUnitVec3<TScalar> Transform(Vec2<TScalar> coord)
    {
        return AngUnitVec3<TScalar>.FromDeg(transformRev.Transform(coord));
    }
}
