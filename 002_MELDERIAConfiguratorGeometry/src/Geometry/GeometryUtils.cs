/*
 * Ray–plane intersection, projection onto a plane and 2D turn ranking, most of which hand off to
 * other overloads of the same partial class. RayPlaneEx works on ExactRational components and sums
 * products over a common denominator, so both its parallel test and its hit time are exact.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MELDERIA.Configurator.Geometry.Meshes;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Numerics;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry
{
	public static partial class GeometryUtils
	{
		public static bool RayPlane<TScalar>(in Ray3<TScalar> ray, in Vec3<TScalar> planeO, Vec3<TScalar> planeN, out TScalar time)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return RayPlane(ray, Plane<TScalar>.FromOriginNormal(planeO, planeN), out time);
		}

		/// <summary>
		/// Solves N·(O + tD) + D = 0 for t, so t = -(N·O + D) / (N·D). Example: origin (0,0,0),
		/// direction (0,0,1), normal (0,0,1) and D = -2 give delta 1 and time 2.
		/// </summary>
		public static bool RayPlaneEx(in Ray3<ExactRational> ray, in Plane<ExactRational> plane, out ExactRational time)
		{
			var ddx = ray.Direction.X.Denominator * plane.Normal.X.Denominator;
			var ddy = ray.Direction.Y.Denominator * plane.Normal.Y.Denominator;
			var ddz = ray.Direction.Z.Denominator * plane.Normal.Z.Denominator;
			var deltaDenominator = ddx * ddz;
			var delta = new BigFraction(
				ray.Direction.X.Numerator *
				plane.Normal.X.Numerator *
				ddy *
				ddz +
				ray.Direction.Y.Numerator *
				plane.Normal.Y.Numerator *
				deltaDenominator +
				ray.Direction.Z.Numerator *
				plane.Normal.Z.Numerator *
				ddx *
				ddy,
			deltaDenominator * ddy);

			// delta is N·D. Zero means the ray runs parallel to the plane, so there is no single
			// hit and time stays at its default.
			if (delta.IsZero)
			{
				time = new ExactRational();
				return false;
			}

			var odx = ray.Origin.X.Denominator * plane.Normal.X.Denominator;
			var ody = ray.Origin.Y.Denominator * plane.Normal.Y.Denominator;
			var odz = ray.Origin.Z.Denominator * plane.Normal.Z.Denominator;
			var odyz = ody * odz;
			var odxyz = odx * odyz;

			// The three products over odxyz form N·O, which is then brought over D's denominator.
			// Dividing by delta is done by multiplying delta's denominator into the top and
			// delta's numerator into the bottom.
			time = new ExactRational(-(
				(ray.Origin.X.Numerator * plane.Normal.X.Numerator * odyz +
				ray.Origin.Y.Numerator * plane.Normal.Y.Numerator * odx * odz +
				ray.Origin.Z.Numerator * plane.Normal.Z.Numerator * odx * ody) * plane.D.Denominator +
				plane.D.Numerator * odxyz
				) *
				delta.Denominator,
				odxyz * plane.D.Denominator * delta.Numerator);

			return true;
		}

		public static Vec2<TScalar> PointToPlaneUV<TScalar>(in PlaneOriginUV<TScalar> plane, in Vec3<TScalar> point)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var planeN = plane.CalculateNormalOrZero();
			// A ray from the point along the plane normal projects it perpendicularly onto the
			// plane; only the UV of that hit is kept.
			RayPlaneUV(new Ray3<TScalar>(point, planeN), plane, out var uv, out _);
			return uv;
		}

		public static Vec3<TScalar> NearestPointInTriangle<TScalar>(in Triangle3<Vec3<TScalar>, TScalar> t, in Vec3<TScalar> point)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return NearestPointInTriangle(t.A, t.B, t.C, point);
		}

		public static bool RayIntersectionTimes<TScalar>(in UnitRay2<TScalar> ray1, in UnitRay2<TScalar> ray2, out TScalar time1, out TScalar time2)
		where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return RayIntersectionTimes(in ray1.Origin, ray1.Direction, in ray2.Origin, ray2.Direction,
				out time1, out time2);
		}

		public static TScalar PointLineDistanceSqr<TScalar>(in Vec2<TScalar> point, in Vec2<TScalar> p1, in Vec2<TScalar> p2)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return PointLineDistanceSqr(point, p1, p2, out _);
		}

		public static TScalar SignedArea<TScalar>(IReadOnlyList<Vec2<TScalar>> ring) where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return SignedArea<Vec2<TScalar>, TScalar>(ring);
		}

		/// <summary>
		/// Ranks two directions by how far left they turn from currentDirection. It returns -1 when
		/// A ranks first, 1 when B does, and 0 when both are collinear with it. A cross sign of
		/// zero counts as not left.
		/// </summary>
		public static int CompareRelativeTurnDirections<TScalar>(in Vec2<TScalar> currentDirection, in Vec2<TScalar> directionA, in Vec2<TScalar> directionB)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var crossA = currentDirection.DeterminantSign(directionA);
			var crossB = currentDirection.DeterminantSign(directionB);

			if (crossA == 0 && crossB == 0)
				return 0; // both collinear

			// Same-side example: current (1,0), A (1,1), B (0,1). Here det(A,B) = 1, so 1 is
			// returned and the sharper left turn, B, ranks first.
			bool isALeft = crossA > 0;
			bool isBLeft = crossB > 0;

			if (isALeft != isBLeft)
			{
				// Opposite sides
				return isALeft ? -1 : 1; // left wins
			}

			// Same side (both left or both right), compare angles
			return directionA.DeterminantSign(directionB);
		}
	}
}
