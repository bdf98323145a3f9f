using System;
using System.Numerics;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

[JsonConverter(typeof(PlaneJsonConverterFactory))]
public readonly partial struct Plane<TScalar> : IEquatable<Plane<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec3<TScalar> Normal;
    public readonly TScalar D;
    
    /// <summary>
    /// The plane of all points p with Normal·p + D = 0.
    /// </summary>
    public Plane(in Vec3<TScalar> normal, TScalar d)
    {
        Normal = normal;
        D = d;
    }

    public static Plane<TScalar> FromOriginNormal(in Vec3<TScalar> origin, in Vec3<TScalar> normal)
    {
        // The normal need not be unit length; D is chosen so that Normal·origin + D = 0. Normal
        // (0,0,2) through (0,0,3) gives D = -6.
        return new Plane<TScalar>(normal, -normal.Dot(origin));
    }

    /// <summary>
    /// The plane with a normal along a coordinate axis (e.g. -UnitX) at the given coordinate on that axis.
    /// </summary>
    public static Plane<TScalar> FromNormalAndCoordinate(in Vec3<TScalar> normal, TScalar coordinate)
    {
        var axis = new Vec3<TScalar>(TScalar.Abs(normal.X), TScalar.Abs(normal.Y), TScalar.Abs(normal.Z));
        // Taking absolute values makes the point lie at +coordinate on the axis whatever the
        // normal's sign. For -UnitX and 5 the origin is (5,0,0), D = 5, so the plane is x = 5.
        return FromOriginNormal(axis * (coordinate / axis.LengthSqr()), normal);
    }

    /// <summary>
    /// The point of the plane nearest to the coordinate origin.
    /// </summary>
    public Vec3<TScalar> Origin => Normal * (-D / Normal.LengthSqr());

    /// <summary>
    /// 1 if the point lies on the side the normal points to, -1 on the other side, 0 on the plane.
    /// </summary>
    public int PointSide(in Vec3<TScalar> point)
    {
        // The sign is exact with no tolerance, so a point computed to lie on the plane often gets
        // ±1 from rounding.
        return TScalar.Sign(Normal.Dot(point) + D);
    }

    public static Plane<TScalar> FromOriginUV(in PlaneOriginUV<TScalar> p)
    {
        // U×V is not normalized; its length is the area of the U, V parallelogram.
        var normal = p.U.Cross(p.V);
        return FromOriginNormal(p.Origin, normal);
    }

    public static Plane<TScalar> FromOriginNormal(in PlaneOriginUnitNormal<TScalar> p)
    {
        return FromOriginNormal(p.Origin, (Vec3<TScalar>)p.Normal);
    }

    /// <summary>
    /// The foot of the perpendicular from the point to the plane.
    /// </summary>
    public Vec3<TScalar> ProjectPoint(in Vec3<TScalar> point)
    {
        // Dividing by the squared length lets a non-unit normal give the true foot point.
        return point - Normal * ((Normal.Dot(point) + D) / Normal.LengthSqr());
    }

    public Plane<TScalar> Translate(in Vec3<TScalar> translation)
    {
        // Points p + t satisfy Normal·(p + t) + D' = 0 when D' = D - Normal·t. Normal (0,0,1), D =
        // -3, t = (0,0,2) gives D' = -5, the plane z = 5.
        return new Plane<TScalar>(Normal, D - Normal.Dot(translation));
    }

    /// <summary>
    /// The plane of a ring of vertices, with a unit normal by Newell's method (pointing the way the ring turns
    /// counter-clockwise) through their average; null if the ring has no area.
    /// </summary>
    public static Plane<TScalar>? FromLinearRing<TVertex>(IReadOnlyList<TVertex> ring)
        where TVertex : struct, Meshes.IVertex3<TVertex, TScalar>
    {
        var normal = Vec3<TScalar>.Zero;
        var sum = Vec3<TScalar>.Zero;
        for (var i = 0; i < ring.Count; i++)
        {
            // The modulo closes the ring from the last vertex back to the first. The summed normal
            // is twice the enclosed area, and a ring with fewer than three distinct positions sums
            // to zero.
            normal += ring[i].Position.Cross(ring[(i + 1) % ring.Count].Position);
            sum += ring[i].Position;
        }
        // An empty ring also ends here, before the division by ring.Count.
        if (normal.IsZero)
            return null;
        return FromOriginNormal(sum / TScalar.CreateChecked(ring.Count), (Vec3<TScalar>)normal.NormalizeOrThrow());
    }

    public Projector CreateProjector()
    {
        return new(this);
    }

    public readonly partial struct Projector
    {
        public readonly Vec3<TScalar> n1;
        public readonly Vec3<TScalar> n2;
        public readonly TScalar D;

        /// <param name="plane">the plane; n1 is its normal, n2 the normal divided by its squared length</param>
        public Projector(in Plane<TScalar> plane)
        {
            n1 = plane.Normal;
            // With n2 = n/|n|², n2 * (n1·p + D) is the offset from p to its foot on the plane, the
            // same step as ProjectPoint.
            n2 = plane.Normal / plane.Normal.LengthSqr();
            D = plane.D;
        }
    }
    
    #region Equalities

    public bool Equals(Plane<TScalar> other)
    {
        return Normal.Equals(other.Normal) && D.Equals(other.D);
    }

    public override bool Equals(object? obj)
    {
        return obj is Plane<TScalar> other && Equals(other);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Normal, D);
    }

    public static bool operator ==(in Plane<TScalar> left, in Plane<TScalar> right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(in Plane<TScalar> left, in Plane<TScalar> right)
    {
        return !left.Equals(right);
    }
    
    #endregion

    public bool IsPointOnPlane(in Vec3<TScalar> point)
    {
        return PointSide(point) == 0;
    }

    public bool TryRayIntersectAsTime(in Ray3<TScalar> ray, out TScalar time)
    {
        return GeometryUtils.RayPlane(ray, this, out time);
    }

    public bool TryRayIntersectAsPoint(in Ray3<TScalar> ray, out Vec3<TScalar> intersectionPoint)
    {
        if (GeometryUtils.RayPlane(ray, this, out var time))
        {
            intersectionPoint = ray.PositionAtTime(time);
            return true;
        }

        intersectionPoint = default;
        return false;
    }

    public bool TryRayIntersectAsTime(in UnitRay3<TScalar> ray, out TScalar time)
    {
        var r = (Ray3<TScalar>)ray;
        return GeometryUtils.RayPlane(r, this, out time);
    }

    public Plane<TScalar> FlipNormal()
    {
        var normal = -Normal;
        // Going through Origin keeps the same set of points while reversing the normal. A zero
        // normal makes Origin non-finite.
        return FromOriginNormal(Origin, normal);
    }

    public Plane<TScalar> Transform(in AffineTransform3<TScalar> transform)
    {
        // Mapping an origin and two in-plane axes instead of the normal keeps the plane right
        // under non-uniform scaling. The resulting normal is U'×V' and is not unit length. A zero
        // normal throws in FromPlane.
        var tuv = PlaneOriginUV<TScalar>.FromPlane(this);
        var ruv = tuv.Transform(transform);
        return FromOriginUV(ruv);
    }

    public Plane<TScalar> Transform(ITransform<Vec3<TScalar>, Vec3<TScalar>> transform)
    {
        var tuv = PlaneOriginUV<TScalar>.FromPlane(this);
        var ruv = tuv.Transform(transform);
        return FromOriginUV(ruv);
    }
}
