using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly struct PlaneOriginUnitNormal<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec3<TScalar> Origin;
    public readonly UnitVec3<TScalar> Normal;

    public PlaneOriginUnitNormal(in Vec3<TScalar> origin, in UnitVec3<TScalar> normal)
    {
        Origin = origin;
        Normal = normal;
    }

    #region Equalities

    public override bool Equals(object? obj)
    {
        if (obj is PlaneOriginUnitNormal<TScalar> other)
        {
            if (EqualityComparer<Vec3<TScalar>>.Default.Equals(Origin, other.Origin))
            {
                return EqualityComparer<UnitVec3<TScalar>>.Default.Equals(Normal, other.Normal);
            }
        }
        return false;
    }

    public override int GetHashCode()
    {
        var hashCode = -1861203911;
        hashCode = hashCode * -1521134295 + EqualityComparer<Vec3<TScalar>>.Default.GetHashCode(Origin);
        hashCode = hashCode * -1521134295 + EqualityComparer<UnitVec3<TScalar>>.Default.GetHashCode(Normal);
        return hashCode;
    }

    #endregion

    public TScalar SignedPointDistance(in Vec3<TScalar> p)
    {
        var n = (Vec3<TScalar>)Normal;
        return GeometryUtils.PointPlaneOffset(p, Origin, n);
    }

    
    public bool TryRayIntersect(Ray3<TScalar> ray, out TScalar time)
    {
        var n = (Vec3<TScalar>)Normal;
        return GeometryUtils.RayPlane(ray, Origin, n, out time);
    }
}
