/*
 * Stores a plane as a unit normal plus offset D, so Normal·p + D is the signed distance of p from
 * the plane and -D places the nearest point to the coordinate origin. It converts to and from the
 * unnormalized Plane, builds itself from origin/normal or origin/UV forms, and hands plane-plane
 * intersection to PlaneOriginUnitNormal by first turning each plane into a point and a normal.
 */
using System;
using System.Numerics;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Serialization;

namespace MELDERIA.Configurator.Geometry;

[JsonConverter(typeof(PlaneNJsonConverter))]
public readonly partial struct PlaneN<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly UnitVec3<TScalar> Normal;
    public readonly TScalar D;

    public PlaneN(in UnitVec3<TScalar> normal, TScalar d)
    {
        Normal = normal;
        D = d;
    }

    /// <summary>
    /// The plane a*x + b*y + c*z + d = 0, where (a, b, c) is a unit normal.
    /// </summary>
    public PlaneN(TScalar a, TScalar b, TScalar c, TScalar d) : this(new UnitVec3<TScalar>(a, b, c), d)
    {
    }

    public static PlaneN<TScalar> FromOriginNormal(in Vec3<TScalar> origin, in UnitVec3<TScalar> normal)
    {
        // D is minus the normal's dot with any point on the plane; for normal (0,0,1) through
        // (0,0,5), D is -5, and Origin then gives back (0,0,5).
        return new PlaneN<TScalar>(normal, -((Vec3<TScalar>)normal).Dot(origin));
    }

    /// <summary>
    /// The point of the plane nearest to the coordinate origin.
    /// </summary>
    public Vec3<TScalar> Origin => Normal * -D;

    /// <summary>
    /// The normal comes from U×V, so its sign follows the order of U and V.
    /// </summary>
    public static PlaneN<TScalar> FromOriginUV(in PlaneOriginUV<TScalar> p)
    {
        var normal = p.CalculateUnitNormalOrThrow();
        return FromOriginNormal(p.Origin, normal);
    }

    public static PlaneN<TScalar> FromOriginNormal(in PlaneOriginUnitNormal<TScalar> p)
    {
        return FromOriginNormal(p.Origin, p.Normal);
    }

    public static explicit operator PlaneN<TScalar>(in Plane<TScalar> p)
    {
        // Dividing D by the same length that normalizes the normal keeps the same point set:
        // normal (0,0,2), D -10 becomes normal (0,0,1), D -5.
        var n = p.Normal.NormalizeOrThrow();
        var length = TScalar.Sqrt(p.Normal.Dot(p.Normal));
        return new(n, p.D / length);
    }

    public static implicit operator Plane<TScalar>(in PlaneN<TScalar> p)
    {
        // A unit normal is a valid plain normal, so this widening keeps D unchanged and loses
        // nothing.
        var normal = (Vec3<TScalar>)p.Normal;
        return new(normal , p.D);
    }

    public PlaneOriginUnitNormal<TScalar> ToOriginNormal()
    {
        return new(Origin, Normal);
    }

    #region Equalities

    public bool Equals(in PlaneN<TScalar> other)
    {
        return Normal.Equals(other.Normal) && D.Equals(other.D);
    }

    public override bool Equals(object? obj)
    {
        return obj is PlaneN<TScalar> other && Equals(other);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Normal, D);
    }

    public static bool operator ==(in PlaneN<TScalar> left, in PlaneN<TScalar> right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(in PlaneN<TScalar> left, in PlaneN<TScalar> right)
    {
        return !left.Equals(right);
    }

    #endregion

    #region Ray operations

    public bool TryRayIntersect(in Ray3<TScalar> ray, out TScalar time)
    {
        return GeometryUtils.RayPlane(ray, this, out time);
    }

    public bool TryRayIntersect(in UnitRay3<TScalar> ray, out TScalar time)
    {
        var nRay = (Ray3<TScalar>)ray;
        return GeometryUtils.RayPlane(nRay, this, out time);
    }

    #endregion

    #region Plane operations

    public bool TryIntersect(in PlaneN<TScalar> otherPlane, out UnitRay3<TScalar> intersectionLine)
    {
        // Both planes become point-and-normal form, and the line comes from
        // PlaneOriginUnitNormal.TryIntersect.
        var a = ToOriginNormal();
        var b = otherPlane.ToOriginNormal();
        return a.TryIntersect(b, out intersectionLine);
    }

    public bool TryIntersect(in PlaneOriginUnitNormal<TScalar> otherPlane, out UnitRay3<TScalar> intersectionLine)
    {
        return ToOriginNormal().TryIntersect(otherPlane, out intersectionLine);
    }

    public PlaneN<TScalar> FlipNormal()
    {
        // Rebuilding from the same Origin with the reversed normal keeps the same points while
        // negating D: the plane with normal (0,0,1) and D -5 becomes normal (0,0,-1) and D 5.
        var normal = -Normal;
        return FromOriginNormal(Origin, normal);
    }

    #endregion
}
