/*
 * Plane given by a point on it and a unit normal; distance and ray tests pass the two to
 * GeometryUtils, and the line between two planes is computed here.
 */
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
        // Hash combination mixes Origin, then Normal, so two planes that are the same set of
        // points but have different origins hash and compare differently.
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

    /// <summary>
    /// The line where the two planes meet; false if they are parallel.
    /// </summary>
    public bool TryIntersect(in PlaneOriginUnitNormal<TScalar> other, out UnitRay3<TScalar> intersectionLine)
    {
        var n1 = (Vec3<TScalar>)Normal;
        var n2 = (Vec3<TScalar>)other.Normal;
        // The line runs along n1×n2; its squared length is zero exactly when the normals are
        // parallel.
        var direction = n1.Cross(n2);
        var lengthSqr = direction.LengthSqr();
        // Only an exact zero is rejected; nearly parallel planes give a far-away point.
        if (TScalar.IsZero(lengthSqr))
        {
            intersectionLine = default;
            return false;
        }
        // h1 and h2 are each plane's distance along its own normal, so n·p = h holds for every
        // point p of that plane.
        var h1 = n1.Dot(Origin);
        var h2 = n2.Dot(other.Origin);
        // This point lies on both planes and is perpendicular to the direction, so it is the
        // line's point nearest to the coordinate origin. With n1 = (1,0,0), h1 = 3, n2 = (0,1,0)
        // and h2 = 4, the direction is (0,0,1) and the point is (3,4,0).
        var point = (n2.Cross(direction) * h1 + direction.Cross(n1) * h2) / lengthSqr;
        intersectionLine = new UnitRay3<TScalar>(point, direction.NormalizeOrThrow());
        return true;
    }
}
