/*
 * Blends four corner values at a (u, v) position. The instance form forwards to the Quadrilateral2
 * it wraps. The static overloads for Vec2, Vec3 and Vec4 first lerp along u between the corner
 * pairs, then along v between those two results.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public class BilinearInterpolation<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		private Quadrilateral2<TScalar> q;
		private readonly Vec2<TScalar> i, j, k;
		private readonly TScalar a, b;

		public BilinearInterpolation(in Quadrilateral2<TScalar> q)
		{
			this.q = q;
		}

		public Vec2<TScalar> Interpolate(in Vec2<TScalar> uv)
		{
			return q.Interpolate(uv);
		}

		/// <summary>
		/// Corners are named r(u)(v). If Lerp returns its first argument at 0 and its second at 1,
		/// uv (0, 0) yields r00 and (1, 1) yields r11. Example: uv (0.5, 0.25) takes the r00–r10
		/// and r01–r11 midpoints, then moves a quarter of the way from the first midpoint to the
		/// second.
		/// </summary>
		public static Vec2<TScalar> Interpolate(Vec2<TScalar> r00, Vec2<TScalar> r10, Vec2<TScalar> r01, Vec2<TScalar> r11, Vec2<TScalar> uv)
		{
			var t0 = Vec2<TScalar>.Lerp(r00, r10, uv.X);
			var t1 = Vec2<TScalar>.Lerp(r01, r11, uv.X);
			return Vec2<TScalar>.Lerp(t0, t1, uv.Y);
		}

		public static Vec3<TScalar> Interpolate(Vec3<TScalar> r00, Vec3<TScalar> r10, Vec3<TScalar> r01, Vec3<TScalar> r11, Vec2<TScalar> uv)
		{
			var t0 = Vec3<TScalar>.Lerp(r00, r10, uv.X);
			var t1 = Vec3<TScalar>.Lerp(r01, r11, uv.X);
			return Vec3<TScalar>.Lerp(t0, t1, uv.Y);
		}

		public static Vec4<TScalar> Interpolate(Vec4<TScalar> r00, Vec4<TScalar> r10, Vec4<TScalar> r01, Vec4<TScalar> r11, Vec2<TScalar> uv)
		{
			var t0 = Vec4<TScalar>.Lerp(r00, r10, uv.X);
			var t1 = Vec4<TScalar>.Lerp(r01, r11, uv.X);
			return Vec4<TScalar>.Lerp(t0, t1, uv.Y);
		}
	}
}
