using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public static partial class GeometryUtils
	{
		/// <summary>
		/// The time at which the ray meets the plane (Normal·p + D = 0); false if the ray runs parallel to it.
		/// </summary>
		public static bool RayPlane<TScalar>(in Ray3<TScalar> ray, in Plane<TScalar> plane, out TScalar time)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var delta = plane.Normal.Dot(ray.Direction);
			if (TScalar.IsZero(delta))
			{
				time = default;
				return false;
			}
			time = -(plane.Normal.Dot(ray.Origin) + plane.D) / delta;
			return true;
		}

		public static bool RayPlane<TScalar>(in UnitRay3<TScalar> ray, in Plane<TScalar> plane, out TScalar time)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return RayPlane((Ray3<TScalar>)ray, plane, out time);
		}

		public static bool RayPlaneUV<TScalar>(in Ray3<TScalar> ray, in PlaneOriginUV<TScalar> plane, out Vec2<TScalar> uv, out TScalar time)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return plane.TryRayIntersectUV(ray.Origin, ray.Direction, out uv, out time);
		}

		/// <summary>
		/// The offset of the point from the plane through the origin along the normal (the signed distance for a unit normal).
		/// </summary>
		public static TScalar PointPlaneOffset<TScalar>(in Vec3<TScalar> point, in Vec3<TScalar> planeOrigin, in Vec3<TScalar> planeNormal)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return (point - planeOrigin).Dot(planeNormal);
		}

		/// <summary>
		/// The time of the point on the ray's line nearest to the given point.
		/// </summary>
		public static TScalar RayPointNearestTime<TScalar>(in Ray3<TScalar> ray, in Vec3<TScalar> point)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return (point - ray.Origin).Dot(ray.Direction) / ray.Direction.LengthSqr();
		}

		public static Angle<TScalar> VectorAngle<TScalar>(in UnitVec3<TScalar> a, in UnitVec3<TScalar> b)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			Vec3<TScalar> va = a, vb = b;
			return Angle<TScalar>.Atan2(va.Cross(vb).Length(), va.Dot(vb));
		}

		// Step 1 (issue 3): a copy of the overload in GeometryUtils.cs, which comes into the build in Step 2; deleted then.
		public static bool RayPlane<TScalar>(in Ray3<TScalar> ray, in Vec3<TScalar> planeO, Vec3<TScalar> planeN, out TScalar time)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return RayPlane(ray, Plane<TScalar>.FromOriginNormal(planeO, planeN), out time);
		}
	}
}
