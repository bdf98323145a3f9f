using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry
{
	public static partial class GeometryUtilsExact
	{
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

				if (includeOnEdge && (pos == 2 || neg == 2) && zero == 1)
				return true; // on edge

			if (includeOnVertex && zero >= 2)
				return true; // on vertex

			return false; // outside triangle
		}

		public static Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational> Average(in Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational> v0, in Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational> v1)
		{
			var x = new MELDERIA.Configurator.Geometry.Numerics.ExactRational(
				v0.X.Numerator * v1.X.Denominator + v1.X.Numerator * v0.X.Denominator,
				v0.X.Denominator * v1.X.Denominator * 2);
			var y = new MELDERIA.Configurator.Geometry.Numerics.ExactRational(
				v0.Y.Numerator * v1.Y.Denominator + v1.Y.Numerator * v0.Y.Denominator,
				v0.Y.Denominator * v1.Y.Denominator * 2);
			return new Vec2<MELDERIA.Configurator.Geometry.Numerics.ExactRational>(x, y);
		}
	}
}
