using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry
{
	public static partial class GeometryUtilsExact
	{
		/// <summary>
		/// Counting signs instead of requiring one fixed sign makes the test hold for clockwise and
		/// counter-clockwise triangles alike.
		/// </summary>
		public static bool PointInTriangle<TScalar>(in Vec2<TScalar> point, in Triangle2<Vec2<TScalar>, TScalar> triangle, bool includeOnEdge, bool includeOnVertex)
			where TScalar : struct, System.Numerics.IFloatingPointIeee754<TScalar>
		{
			var sA = OrientationSign(in point, triangle.A, triangle.B);
			var sB = OrientationSign(in point, triangle.B, triangle.C);
			var sC = OrientationSign(in point, triangle.C, triangle.A);

			int pos = 0, neg = 0, zero = 0;
			if (sA > 0)
				pos++;
			else if (sA < 0)
				neg++;
			else
				zero++;

			if (sB > 0)
				pos++;
			else if (sB < 0)
				neg++;
			else
				zero++;

			if (sC > 0)
				pos++;
			else if (sC < 0)
				neg++;
			else
				zero++;

			if (pos == 3 || neg == 3)
				return true; // inside triangle

				// One zero with the other two signs agreeing puts the point on one edge's line,
				// between the other two edges, which means on that edge.
				if (includeOnEdge && (pos == 2 || neg == 2) && zero == 1)
				return true; // on edge

			// Two zeros put the point on two edge lines, which meet only at a vertex of a
			// non-degenerate triangle.
			if (includeOnVertex && zero >= 2)
				return true; // on vertex

			return false; // outside triangle
		}

		public static Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational> Average(in Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational> v0, in Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational> v1)
		{
			// (n0/d0 + n1/d1) / 2 = (n0·d1 + n1·d0) / (2·d0·d1); for example, 1/2 and 1/3 give
			// 5/12.
			var x = new MELDERIA.Configurator.Geometry.Numerics.ExactRational(
				v0.X.Numerator * v1.X.Denominator + v1.X.Numerator * v0.X.Denominator,
				v0.X.Denominator * v1.X.Denominator * 2);
			var y = new MELDERIA.Configurator.Geometry.Numerics.ExactRational(
				v0.Y.Numerator * v1.Y.Denominator + v1.Y.Numerator * v0.Y.Denominator,
				v0.Y.Denominator * v1.Y.Denominator * 2);
			return new Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational>(x, y);
		}

		/// <summary>
		/// 1 if p lies left of the directed line a-b, -1 if right, 0 if on it (exact for exact scalars).
		/// </summary>
		public static int OrientationSign<TScalar>(in Vec2<TScalar> p, in Vec2<TScalar> a, in Vec2<TScalar> b)
			where TScalar : struct, System.Numerics.IFloatingPointIeee754<TScalar>
		{
			return (b - a).DeterminantSign(p - a);
		}

		/// <summary>
		/// Whether the segments a0-a1 and b0-b1 meet in one point (ends included); parallel segments never do. The point and
		/// its position along each segment (0 at the start, 1 at the end) are given out.
		/// </summary>
		public static bool LineLineIntersection<TScalar>(in Vec2<TScalar> a0, in Vec2<TScalar> a1, in Vec2<TScalar> b0, in Vec2<TScalar> b1,
			out Vec2<TScalar> intersection, out TScalar timeA, out TScalar timeB)
			where TScalar : struct, System.Numerics.IFloatingPointIeee754<TScalar>
		{
			intersection = default;
			// The directions are the full segment vectors, so the times are fractions of each
			// segment: 0 at the start and 1 at the end.
			if (!GeometryUtils.RayIntersectionTimes(a0, a1 - a0, b0, b1 - b0, out timeA, out timeB))
				return false;
			var zero = TScalar.Zero;
			var one = TScalar.One;
			// The comparisons are strict, so hits exactly at an end (time 0 or 1) are kept.
			if (timeA < zero || timeA > one || timeB < zero || timeB > one)
				return false;
			intersection = a0 + (a1 - a0) * timeA;
			return true;
		}

		/// <summary>
		/// True if the quadrilateral a, b, c, d turns strictly the same way at each of its corners.
		/// </summary>
		public static bool IsStrictlyConvexQuadrilateral<TScalar>(in Vec2<TScalar> a, in Vec2<TScalar> b, in Vec2<TScalar> c, in Vec2<TScalar> d)
			where TScalar : struct, System.Numerics.IFloatingPointIeee754<TScalar>
		{
			// s0..s3 are the turns at b, c, d and a. s0 != 0 rules out a straight corner, and
			// requiring equal signs allows either winding.
			var s0 = OrientationSign(c, a, b);
			var s1 = OrientationSign(d, b, c);
			var s2 = OrientationSign(a, c, d);
			var s3 = OrientationSign(b, d, a);
			return s0 != 0 && s0 == s1 && s1 == s2 && s2 == s3;
		}
	}
}
