/*
 * Describes a plane by an origin and two in-plane axes U and V, which need not be unit or
 * orthogonal, so a 2D coordinate (u, v) maps to Origin + U*u + V*v. The normal is always derived
 * from U×V on demand rather than stored. Interpolate goes from uv to 3D, and Projector goes back
 * by inverting the affine frame built from U, V and U×V. UVTransform wraps both directions as one
 * invertible transform. Ray intersections solve the three-unknown linear system directly, and
 * transforms move the origin and the axis end points.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

[JsonConverter(typeof(PlaneOriginUVJsonConverter))]
public readonly partial struct PlaneOriginUV<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec3<TScalar> Origin;
    public readonly Vec3<TScalar> U;
    public readonly Vec3<TScalar> V;

    public PlaneOriginUV(Vec3<TScalar> origin, in Vec3<TScalar> u, in Vec3<TScalar> v)
    {
        Origin = origin;
        U = u;
        V = v;
    }

    public Vec3<TScalar> CalculateNormalOrZero()
    {
        // Gives a zero vector when U and V are parallel or either is zero, and its length is the
        // area of the U, V parallelogram.
        return U.Cross(V);
    }

    public UnitVec3<TScalar> CalculateUnitNormalOrThrow()
    {
        return U.Cross(V).NormalizeOrThrow();
    }

    public Vec3<TScalar> Interpolate(TScalar u, TScalar v)
    {
        var uv = new Vec2<TScalar>(u, v);
        return Interpolate(uv);
    }

    public Vec3<TScalar> Interpolate(in Vec2<TScalar> uv)
    {
        return Origin + U * uv.X + V * uv.Y;
    }

    /// <summary>
    /// A plane with the plane's origin and orthonormal U, V axes such that U x V points along the plane's normal.
    /// </summary>
    public static PlaneOriginUV<TScalar> FromPlane(in Plane<TScalar> plane)
    {
        // The input normal may have any length, so it is normalized before the tangent is built
        // from it.
        var n = (Vec3<TScalar>)plane.Normal.NormalizeOrThrow();
        var ax = TScalar.Abs(n.X);
        var ay = TScalar.Abs(n.Y);
        var az = TScalar.Abs(n.Z);
        // Picks the coordinate axis least aligned with the normal, so removing its normal
        // component leaves a long vector; ties go to X, then Y. For n = (0,0,1) it picks UnitX.
        var axis = ax <= ay && ax <= az ? Vec3<TScalar>.UnitX : ay <= az ? Vec3<TScalar>.UnitY : Vec3<TScalar>.UnitZ;
        // Subtracting the normal component makes u lie in the plane; for n = (0,0,1) this gives u
        // = (1,0,0).
        var u = (Vec3<TScalar>)(axis - n * n.Dot(axis)).NormalizeOrThrow();
        // n and u are orthonormal, so v is a unit vector and u×v equals n; for the example above v
        // = (0,1,0).
        var v = n.Cross(u);
        return new PlaneOriginUV<TScalar>(plane.Origin, u, v);
    }

    public PlaneOriginUV<TScalar> Transform(ITransform<Vec3<TScalar>, Vec3<TScalar>> t)
    {
        var o = t.Transform(Origin);
        // Axes are found as differences of transformed points, so any translation in the transform
        // cancels out and only affects the origin.
        var u = t.Transform(Origin + U) - o;
        var v = t.Transform(Origin + V) - o;
        return new PlaneOriginUV<TScalar>(o, u, v);
    }

    public bool TryRayIntersect(in Ray3<TScalar> ray, out TScalar time)
    {
        return GeometryUtils.RayPlane(ray, Origin, U.Cross(V), out time);
    }

    /// <summary>
    /// Solves rayOrigin + rayDirection * time = Origin + U * uv.X + V * uv.Y; false if the ray runs parallel to the plane.
    /// </summary>
    public bool TryRayIntersectUV(in Vec3<TScalar> rayOrigin, in Vec3<TScalar> rayDirection, out Vec2<TScalar> outUV, out TScalar outTime)
    {
        // With c = -rayDirection the system is U*a + V*b + c*t = w, solved by ratios of triple
        // products over det = U·(V×c).
        var w = rayOrigin - Origin;
        var c = -rayDirection;
        var vc = V.Cross(c);
        var det = U.Dot(vc);
        // det is exactly zero when the direction lies in the span of U and V or the axes are
        // degenerate; nearly parallel rays still pass and give very large results.
        if (TScalar.IsZero(det))
        {
            outUV = default;
            outTime = default;
            return false;
        }
        // For U = (1,0,0), V = (0,1,0), origin zero, and a ray from (2,3,5) with direction
        // (0,0,-1): det is 1, uv is (2,3) and time is 5.
        outUV = new Vec2<TScalar>(w.Dot(vc) / det, U.Dot(w.Cross(c)) / det);
        outTime = U.Dot(V.Cross(w)) / det;
        return true;
    }

    public Projector CreateProjector()
    {
        return new Projector(this);
    }

    public readonly struct Projector
    {
        private readonly AffineTransform3<TScalar> inv;

        public Projector(in PlaneOriginUV<TScalar> plane)
        {
            // Using U×V as the third axis means the inverse maps a point to (u, v, w) where w is
            // its offset along the normal, so the uv of a point off the plane is that of its
            // perpendicular foot.
            var aff = new AffineTransform3<TScalar>(
                plane.U,
                plane.V,
                plane.U.Cross(plane.V),
                plane.Origin
            );
            inv = aff.InverseXY();
        }

        public Vec2<TScalar> ProjectToUV(in Vec3<TScalar> p)
        {
            return inv.TransformPointXY(p);
        }
    }

    #region Equalities
    
    public bool Equals(PlaneOriginUV<TScalar> other)
    {
        return Origin.Equals(other.Origin) && U.Equals(other.U) && V.Equals(other.V);
    }

    public override bool Equals(object? obj)
    {
        return obj is PlaneOriginUV<TScalar> other && Equals(other);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Origin, U, V);
    }

    public static bool operator ==(PlaneOriginUV<TScalar> left, PlaneOriginUV<TScalar> right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(PlaneOriginUV<TScalar> left, PlaneOriginUV<TScalar> right)
    {
        return !left.Equals(right);
    }
    
    #endregion
    
    
    public PlaneOriginUnitNormal<TScalar> ToOriginNormalOrThrow()
    {
        var normal = (U.Cross(V)).NormalizeOrThrow();
        return new PlaneOriginUnitNormal<TScalar>(Origin, normal);
    }

    public static PlaneOriginUV<TScalar> FromOriginNormal(in PlaneOriginUnitNormal<TScalar> fromPlane)
    {
        var normalPlane = Plane<TScalar>.FromOriginNormal(fromPlane);
        return FromPlane(normalPlane);
    }


    public TScalar SignedPointDistance(in Vec3<TScalar> point)
    {
        // Normalizes U×V on every call, so the distance is in world units whatever the lengths of
        // U and V.
        var normal = CalculateUnitNormalOrThrow();
        var plane = new PlaneOriginUnitNormal<TScalar>(Origin, normal);
        return plane.SignedPointDistance(point);
    }

    public Vec3<TScalar> ProjectPoint(in Vec3<TScalar> point)
    {
        // A ray along the normal from the point meets the plane at the perpendicular foot.
        var ray = new Ray3<TScalar>(point, U.Cross(V));
        TryRayIntersect(ray, out var time);
        return ray.PositionAtTime(time);
    }

    #region Ray-UV operations

    public bool TryRayIntersectUV(in UnitRay3<TScalar> ray, out Vec2<TScalar> outUV, out TScalar outTime)
    {
        return TryRayIntersectUV(ray.Origin, (Vec3<TScalar>)ray.Direction, out outUV, out outTime);
    }

    #endregion

    #region UV transformations

    /// <summary>
    /// Swapping U and V reverses U×V, so the normal flips while the points of the plane stay the
    /// same.
    /// </summary>
    public PlaneOriginUV<TScalar> Flip()
    {
        return new(Origin, V, U);
    }

    public IInvertibleTransform<Vec2<TScalar>, Vec3<TScalar>> CreateUVTransform()
    {
        return new UVTransform(this);
    }

    public AffineTransform3<TScalar> ToAffineTransform()
    {
        // The third axis is the unit normal here, while Projector uses the unnormalized U×V.
        return new(in U, in V, (Vec3<TScalar>)CalculateUnitNormalOrThrow(), Origin);
    }

    public PlaneOriginUV<TScalar> Transform(in AffineTransform3<TScalar> t)
    {
        // Only the origin takes the translation; U and V are directions and are mapped as vectors.
        var o = t.TransformPoint(Origin);
        var u = t.TransformVector(U);
        var v = t.TransformVector(V);
        return new PlaneOriginUV<TScalar>(o, u, v);
    }

    public PlaneOriginUV<TOtherScalar> Cast<TOtherScalar>()
        where TOtherScalar :  struct, IFloatingPointIeee754<TOtherScalar>
    {
        var o = Origin.Cast<TOtherScalar>();
        var u = U.Cast<TOtherScalar>();
        var v = V.Cast<TOtherScalar>();
        return new PlaneOriginUV<TOtherScalar>(o, u, v);
    }

    /// <summary>
    /// Serves both directions through overloads, so each Inverse returns this same object: Vec2
    /// input is placed on the plane and Vec3 input is projected to uv. Going from uv to 3D and back
    /// returns the uv, while going from 3D to uv and back returns the point's foot on the plane.
    /// </summary>
    private class UVTransform : IInvertibleTransform<Vec2<TScalar>, Vec3<TScalar>>, IInvertibleTransform<Vec3<TScalar>, Vec2<TScalar>>
    {
        private readonly PlaneOriginUV<TScalar> plane;
        private readonly Projector projector;

        public UVTransform(PlaneOriginUV<TScalar> plane)
        {
            this.plane = plane;
            projector = plane.CreateProjector();
        }

        #region Inverse

        IInvertibleTransform<Vec3<TScalar>, Vec2<TScalar>> IInvertibleTransform<Vec2<TScalar>, Vec3<TScalar>>.Inverse()
        {
            return this;
        }

        IInvertibleTransform<Vec2<TScalar>, Vec3<TScalar>> IInvertibleTransform<Vec3<TScalar>, Vec2<TScalar>>.Inverse()
        {
            return this;
        }

        #endregion
        
        #region Transformations
        
        public Vec3<TScalar> Transform(Vec2<TScalar> value)
        {
            return plane.Interpolate(value);
        }

        public Vec2<TScalar> Transform(Vec3<TScalar> value)
        {
            return projector.ProjectToUV(value);
        }
        
        #endregion
    }


    #endregion
}
