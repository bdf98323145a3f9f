/*
 * Immutable 2D vector over a generic number type with value equality, plus the addition, negation
 * and scalar scaling that the transform and span types use.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public readonly struct IntVec2<TScalar> : IVector2<TScalar>
		where TScalar : INumber<TScalar>
	{
		public static readonly IntVec2<TScalar> Zero = new IntVec2<TScalar>(TScalar.Zero, TScalar.Zero);
		public static readonly IntVec2<TScalar> UnitX = new IntVec2<TScalar>(TScalar.One, TScalar.Zero);
		public static readonly IntVec2<TScalar> UnitY = new IntVec2<TScalar>(TScalar.Zero, TScalar.One);

		public readonly TScalar X;
		public readonly TScalar Y;

		public IntVec2(TScalar x, TScalar y)
		{
			this.X = x;
			this.Y = y;
		}

		TScalar IVector2<TScalar>.X => X;
		TScalar IVector2<TScalar>.Y => Y;
		public IntVec2<TScalar> YX => new IntVec2<TScalar>(Y, X);

		public override int GetHashCode()
		{
			int hashCode = 1861411795;
			hashCode = hashCode * -1521134295 + X.GetHashCode();
			hashCode = hashCode * -1521134295 + Y.GetHashCode();
			return hashCode;
		}

		public Vec2<double> ToDouble()
		{
			// CreateSaturating clamps values outside double's range instead of throwing. Within
			// range, magnitudes beyond 2^53 are rounded.
			return new Vec2<double>(double.CreateSaturating(X), double.CreateSaturating(Y));
		}

		/// <summary>
		/// Compares with the scalar's == operator, so equality depends only on X and Y.
		/// </summary>
		public bool Equals(IntVec2<TScalar> other) => X == other.X && Y == other.Y;
		public override bool Equals(object? obj) => obj is IntVec2<TScalar> other && Equals(other);

		public static bool operator ==(IntVec2<TScalar> a, IntVec2<TScalar> b) => a.Equals(b);
		public static bool operator !=(IntVec2<TScalar> a, IntVec2<TScalar> b) => !a.Equals(b);
		public static IntVec2<TScalar> operator +(IntVec2<TScalar> a, IntVec2<TScalar> b) => new IntVec2<TScalar>(a.X + b.X, a.Y + b.Y);
		public static IntVec2<TScalar> operator -(IntVec2<TScalar> v) => new IntVec2<TScalar>(-v.X, -v.Y);
		public static IntVec2<TScalar> operator *(IntVec2<TScalar> v, TScalar s) => new IntVec2<TScalar>(v.X * s, v.Y * s);
		/// <summary>
		/// Both scalar orders give the same result; the transform code writes the scalar first.
		/// </summary>
		public static IntVec2<TScalar> operator *(TScalar s, IntVec2<TScalar> v) => new IntVec2<TScalar>(v.X * s, v.Y * s);
	}
}
