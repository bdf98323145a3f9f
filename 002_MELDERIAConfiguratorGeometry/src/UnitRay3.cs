/*
 * Immutable 3D ray with an origin and a unit-length direction, answering nearest-point queries and
 * exact equality.
 */
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly struct UnitRay3<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec3<TScalar> Origin;
    public readonly UnitVec3<TScalar> Direction;

    public UnitRay3(in Vec3<TScalar> origin, in UnitVec3<TScalar> direction)
    {
        Origin = origin;
        Direction = direction;
    }

    public TScalar NearestPointTime(in Vec3<TScalar> point)
    {
        // Converts to the general Ray3 form and lets GeometryUtils.RayPointNearestTime compute the
        // ray parameter of the point closest to the given point.
        var ray = (Ray3<TScalar>)this;
        return GeometryUtils.RayPointNearestTime<TScalar>(ray, point);
    }

    public override bool Equals(object obj)
    {
        if (obj is UnitRay3<TScalar>)
        {
            var o = (UnitRay3<TScalar>)obj;
            // Non-UnitRay3 objects, including null, are unequal. Otherwise both fields are
            // compared with their default equality comparers, the same ones the hash uses.
            return EqualityComparer<Vec3<TScalar>>.Default.Equals(Origin, o.Origin) && EqualityComparer<UnitVec3<TScalar>>.Default.Equals(Direction, o.Direction);
        }
        else
        {
            return false;
        }
    }

    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = -1708057391;
            hashCode = hashCode * -1521134295 + EqualityComparer<Vec3<TScalar>>.Default.GetHashCode(Origin);
            hashCode = hashCode * -1521134295 + EqualityComparer<UnitVec3<TScalar>>.Default.GetHashCode(Direction);
            return hashCode;
        }
    }
}
