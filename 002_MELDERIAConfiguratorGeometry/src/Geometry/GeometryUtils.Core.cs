using System.Numerics;
using MELDERIA.Configurator.Geometry.Meshes;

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

		/// <summary>
		/// The signed area of a ring (shoelace formula): positive if counter-clockwise, negative if clockwise.
		/// </summary>
		public static TScalar SignedArea<TVertex, TScalar>(IReadOnlyList<TVertex> ring)
			where TVertex : struct, IVertex2<TVertex, TScalar>
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var sum = TScalar.Zero;
			var count = ring.Count;
			for (var i = 0; i < count; i++)
				sum += ring[i].Position.Determinant(ring[(i + 1) % count].Position);
			return sum / (TScalar.One + TScalar.One);
		}

		public static TScalar Area<TVertex, TScalar>(IReadOnlyList<TVertex> ring)
			where TVertex : struct, IVertex2<TVertex, TScalar>
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return TScalar.Abs(SignedArea<TVertex, TScalar>(ring));
		}

		public static bool IsCounterClockwise<TVertex, TScalar>(IReadOnlyList<TVertex> ring)
			where TVertex : struct, IVertex2<TVertex, TScalar>
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			return SignedArea<TVertex, TScalar>(ring) > TScalar.Zero;
		}

		/// <summary>
		/// True if the ring turns the same way at every vertex (straight vertices are allowed).
		/// </summary>
		public static bool IsRingConvex<TVertex, TScalar>(IReadOnlyList<TVertex> ring)
			where TVertex : struct, IVertex2<TVertex, TScalar>
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var count = ring.Count;
			int positive = 0, negative = 0;
			for (var i = 0; i < count; i++)
			{
				var a = ring[i].Position;
				var b = ring[(i + 1) % count].Position;
				var c = ring[(i + 2) % count].Position;
				var turn = (b - a).DeterminantSign(c - b);
				if (turn > 0) positive++;
				else if (turn < 0) negative++;
			}
			return positive == 0 || negative == 0;
		}

		/// <summary>
		/// The squared distance from the point to the nearest edge of the ring.
		/// </summary>
		public static TScalar RingEdgeDistanceSqr<TVertex, TScalar>(IReadOnlyList<TVertex> ring, Vec2<TScalar> point)
			where TVertex : struct, IVertex2<TVertex, TScalar>
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var min = TScalar.PositiveInfinity;
			var count = ring.Count;
			for (var i = 0; i < count; i++)
				min = TScalar.Min(min, PointLineDistanceSqr(point, ring[i].Position, ring[(i + 1) % count].Position, out _));
			return min;
		}

		/// <summary>
		/// The squared distance from the point to the segment p1-p2; time is the position of the nearest point on the
		/// segment (0 at p1, 1 at p2).
		/// </summary>
		public static TScalar PointLineDistanceSqr<TScalar>(in Vec2<TScalar> point, in Vec2<TScalar> p1, in Vec2<TScalar> p2, out TScalar time)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var d = p2 - p1;
			var lengthSqr = d.LengthSqr();
			time = TScalar.IsZero(lengthSqr) ? TScalar.Zero : TScalar.Clamp((point - p1).Dot(d) / lengthSqr, TScalar.Zero, TScalar.One);
			return (p1 + d * time).DistanceToSqr(point);
		}

		/// <summary>
		/// The times at which two lines o + d * t meet; false if they are parallel.
		/// </summary>
		public static bool RayIntersectionTimes<TScalar>(in Vec2<TScalar> origin1, in Vec2<TScalar> direction1, in Vec2<TScalar> origin2, in Vec2<TScalar> direction2, out TScalar time1, out TScalar time2)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var det = direction1.Determinant(direction2);
			if (TScalar.IsZero(det))
			{
				time1 = time2 = default;
				return false;
			}
			var w = origin2 - origin1;
			time1 = w.Determinant(direction2) / det;
			time2 = w.Determinant(direction1) / det;
			return true;
		}

		/// <summary>
		/// The point of the triangle a, b, c nearest to p.
		/// </summary>
		public static Vec3<TScalar> NearestPointInTriangle<TScalar>(in Vec3<TScalar> a, in Vec3<TScalar> b, in Vec3<TScalar> c, in Vec3<TScalar> p)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var zero = TScalar.Zero;
			var ab = b - a;
			var ac = c - a;
			var ap = p - a;
			var d1 = ab.Dot(ap);
			var d2 = ac.Dot(ap);
			if (d1 <= zero && d2 <= zero)
				return a;

			var bp = p - b;
			var d3 = ab.Dot(bp);
			var d4 = ac.Dot(bp);
			if (d3 >= zero && d4 <= d3)
				return b;

			var vc = d1 * d4 - d3 * d2;
			if (vc <= zero && d1 >= zero && d3 <= zero)
				return a + ab * (d1 / (d1 - d3));

			var cp = p - c;
			var d5 = ab.Dot(cp);
			var d6 = ac.Dot(cp);
			if (d6 >= zero && d5 <= d6)
				return c;

			var vb = d5 * d2 - d1 * d6;
			if (vb <= zero && d2 >= zero && d6 <= zero)
				return a + ac * (d2 / (d2 - d6));

			var va = d3 * d6 - d5 * d4;
			if (va <= zero && d4 - d3 >= zero && d5 - d6 >= zero)
				return b + (c - b) * ((d4 - d3) / (d4 - d3 + (d5 - d6)));

			var denom = TScalar.One / (va + vb + vc);
			return a + ab * (vb * denom) + ac * (vc * denom);
		}

		/// <summary>
		/// Where the ray's line meets the triangle: the time along the ray and the barycentric uv (weights of B and C);
		/// false if it misses or runs parallel to the triangle.
		/// </summary>
		public static bool RayTriangle<TScalar>(in Ray3<TScalar> ray, in Triangle3<Vec3<TScalar>, TScalar> triangle, out TScalar time, out Vec2<TScalar> uv)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			time = default;
			uv = default;
			var e1 = triangle.B - triangle.A;
			var e2 = triangle.C - triangle.A;
			var p = ray.Direction.Cross(e2);
			var det = e1.Dot(p);
			if (TScalar.IsZero(det))
				return false;
			var s = ray.Origin - triangle.A;
			var u = s.Dot(p) / det;
			if (u < TScalar.Zero || u > TScalar.One)
				return false;
			var q = s.Cross(e1);
			var v = ray.Direction.Dot(q) / det;
			if (v < TScalar.Zero || u + v > TScalar.One)
				return false;
			time = e2.Dot(q) / det;
			uv = new Vec2<TScalar>(u, v);
			return true;
		}

		/// <summary>
		/// The time span in which the ray's line runs inside the box (slab test); false if it misses.
		/// </summary>
		public static bool RaySpan2<TScalar>(in Ray2<TScalar> ray, in Span2<TScalar> span, out TScalar minTime, out TScalar maxTime)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			minTime = TScalar.NegativeInfinity;
			maxTime = TScalar.PositiveInfinity;
			return ClipSlab(ray.Origin.X, ray.Direction.X, span.Min.X, span.Max.X, ref minTime, ref maxTime)
			       && ClipSlab(ray.Origin.Y, ray.Direction.Y, span.Min.Y, span.Max.Y, ref minTime, ref maxTime);
		}

		/// <summary>
		/// The time span in which the ray's line runs inside the box (slab test); false if it misses.
		/// </summary>
		public static bool RaySpan3<TScalar>(in Ray3<TScalar> ray, in Span3<TScalar> span, out TScalar minTime, out TScalar maxTime)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			minTime = TScalar.NegativeInfinity;
			maxTime = TScalar.PositiveInfinity;
			return ClipSlab(ray.Origin.X, ray.Direction.X, span.Min.X, span.Max.X, ref minTime, ref maxTime)
			       && ClipSlab(ray.Origin.Y, ray.Direction.Y, span.Min.Y, span.Max.Y, ref minTime, ref maxTime)
			       && ClipSlab(ray.Origin.Z, ray.Direction.Z, span.Min.Z, span.Max.Z, ref minTime, ref maxTime);
		}

		private static bool ClipSlab<TScalar>(TScalar origin, TScalar direction, TScalar min, TScalar max, ref TScalar minTime, ref TScalar maxTime)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			if (TScalar.IsZero(direction))
				return min <= origin && origin <= max;
			var t0 = (min - origin) / direction;
			var t1 = (max - origin) / direction;
			if (t0 > t1)
				(t0, t1) = (t1, t0);
			minTime = TScalar.Max(minTime, t0);
			maxTime = TScalar.Min(maxTime, t1);
			return minTime <= maxTime;
		}

		/// <summary>
		/// The squared area of a planar polygon in space (a quarter of the squared length of the summed edge cross products).
		/// </summary>
		public static TScalar CalculatePolygonAreaSqr<TScalar>(IReadOnlyList<Vec3<TScalar>> ring)
			where TScalar : struct, IFloatingPointIeee754<TScalar>
		{
			var sum = Vec3<TScalar>.Zero;
			var count = ring.Count;
			for (var i = 0; i < count; i++)
				sum += ring[i].Cross(ring[(i + 1) % count]);
			return sum.LengthSqr() / TScalar.CreateChecked(4);
		}
	}
}
