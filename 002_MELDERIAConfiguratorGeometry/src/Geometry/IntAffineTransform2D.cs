/*
 * Integer 2D affine transforms stored as the images of the two unit axes plus a translation. A
 * point is mapped as v.X * XAxis + v.Y * YAxis + Translation. The factory methods build scale and
 * translation transforms. The product of two transforms applies the left one first, so Scale about
 * an origin chains translate, scale and translate back.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry
{
	/// <summary>
	/// integer version of AffineTransform.
	/// (0, 0) point transformed values is Translation, 
	/// (1, 0) point transformed values is XAxis plus Translation.
	/// (0, 1) point transformed values is YAxis plus Translation.
	/// </summary>
	public readonly partial struct IntAffineTransform2D<TScalar>
		where TScalar : IBinaryInteger<TScalar>
	{
		public readonly IntVec2<TScalar> XAxis;
		public readonly IntVec2<TScalar> YAxis;
		public readonly IntVec2<TScalar> Translation;

		public IntAffineTransform2D(IntVec2<TScalar> xAxis, IntVec2<TScalar> yAxis, IntVec2<TScalar> translation)
		{
			this.XAxis = xAxis;
			this.YAxis = yAxis;
			this.Translation = translation;
		}

		public AffineTransform2<double> ToDouble()
		{
			var xAxis = XAxis.ToDouble();
			var yAxis = YAxis.ToDouble();
			var translation = Translation.ToDouble();
			return new AffineTransform2<double>(in xAxis, in yAxis, in translation);
		}

		public static readonly IntAffineTransform2D<TScalar> Identity = new IntAffineTransform2D<TScalar>(IntVec2<TScalar>.UnitX, IntVec2<TScalar>.UnitY, IntVec2<TScalar>.Zero);

		public static bool operator ==(IntAffineTransform2D<TScalar> left, IntAffineTransform2D<TScalar> right) =>
			left.XAxis == right.XAxis && left.YAxis == right.YAxis && left.Translation == right.Translation;

		public static bool operator !=(IntAffineTransform2D<TScalar> left, IntAffineTransform2D<TScalar> right) =>
			!(left.XAxis == right.XAxis) || !(left.YAxis == right.YAxis) || !(left.Translation == right.Translation);

		/// <summary>
		/// Example: XAxis (0,1), YAxis (-1,0) and Translation (5,0) map (1,0) to (0,1) + (5,0) =
		/// (5,1).
		/// </summary>
		public static IntVec2<TScalar> operator *(IntVec2<TScalar> v, IntAffineTransform2D<TScalar> t)
		{
			return v.X * t.XAxis + v.Y * t.YAxis + t.Translation;
		}

		/// <summary>
		/// scale with (0, 0) as the origin
		/// </summary>
		public static IntAffineTransform2D<TScalar> Scale(IntVec2<TScalar> scale)
		{
			return new IntAffineTransform2D<TScalar>(IntVec2<TScalar>.UnitX * scale.X, IntVec2<TScalar>.UnitY * scale.Y, IntVec2<TScalar>.Zero);
		}

		public static IntAffineTransform2D<TScalar> Scale(IntVec2<TScalar> scale, IntVec2<TScalar> origin)
		{
			// Read left to right: move origin to (0,0), scale, move back. Example: scale (2,2)
			// about (1,1) sends (2,1) to (1,0), then to (2,0), then to (3,1).
			return Translate(-origin) * Scale(scale) * Translate(origin);
		}

		public static IntAffineTransform2D<TScalar> Scale(TScalar scale)
		{
			return new IntAffineTransform2D<TScalar>(IntVec2<TScalar>.UnitX * scale, IntVec2<TScalar>.UnitY * scale, IntVec2<TScalar>.Zero);
		}

		public static IntAffineTransform2D<TScalar> Translate(IntVec2<TScalar> t)
		{
			return new IntAffineTransform2D<TScalar>(IntVec2<TScalar>.UnitX, IntVec2<TScalar>.UnitY, t);
		}

		public static IntAffineTransform2D<TScalar> Translate(TScalar x, TScalar y)
		{
			return new IntAffineTransform2D<TScalar>(IntVec2<TScalar>.UnitX, IntVec2<TScalar>.UnitY, new IntVec2<TScalar>(x, y));
		}

		public override bool Equals(object? obj)
		{
			return obj is IntAffineTransform2D<TScalar> other &&
					 XAxis.Equals(other.XAxis) &&
					 YAxis.Equals(other.YAxis) &&
					 Translation.Equals(other.Translation);
		}

		/// <summary>
		/// Combines the three vector hashes in the same order in which Equals compares the fields.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = 314928395;
			hashCode = hashCode * -1521134295 + EqualityComparer<IntVec2<TScalar>>.Default.GetHashCode(XAxis);
			hashCode = hashCode * -1521134295 + EqualityComparer<IntVec2<TScalar>>.Default.GetHashCode(YAxis);
			hashCode = hashCode * -1521134295 + EqualityComparer<IntVec2<TScalar>>.Default.GetHashCode(Translation);
			return hashCode;
		}

		/// <summary>
		/// The transform that applies a, then b.
		/// </summary>
		public static IntAffineTransform2D<TScalar> operator *(IntAffineTransform2D<TScalar> a, IntAffineTransform2D<TScalar> b)
		{
			// Each axis of a goes through b's linear part only, while a's translation is a point
			// and goes through all of b. Example: a = Translate(1,0) and b = Scale(2) give axes
			// (2,0) and (0,2) with translation (2,0), so the shift happens first and is then
			// scaled.
			return new IntAffineTransform2D<TScalar>(
				a.XAxis.X * b.XAxis + a.XAxis.Y * b.YAxis,
				a.YAxis.X * b.XAxis + a.YAxis.Y * b.YAxis,
				a.Translation * b);
		}
	}
}
