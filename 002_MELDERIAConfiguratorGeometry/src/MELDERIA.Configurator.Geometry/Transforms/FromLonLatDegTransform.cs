using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Transforms;

/// <summary>
///     transforms from unit vectors, first converting to LonLat coordinates in degrees before applying the next transform
/// </summary>
public class FromLonLatDegTransform<TScalar> : ITransform<AngUnitVec3<TScalar>, Vec2<TScalar>> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public FromLonLatDegTransform(ITransform<Vec2<TScalar>, Vec2<TScalar>> transform)
    {
        this.transform = transform;
    }

    private readonly ITransform<Vec2<TScalar>, Vec2<TScalar>> transform;

    /// <summary>
    /// The unit vector becomes a lon/lat vector in degrees before the wrapped transform sees it, so
    /// that transform works in degrees.
    /// </summary>
    public Vec2<TScalar> Transform(AngUnitVec3<TScalar> coord)
    {
        return transform.Transform(coord.ToLonLatVectorDeg());
    }
}
