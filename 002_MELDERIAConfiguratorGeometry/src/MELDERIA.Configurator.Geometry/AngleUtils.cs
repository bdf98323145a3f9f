using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public partial class AngleUtils<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		/// <summary>
		/// For Degrees, toRad is τ/360 and fromRad is its inverse, so fullCircle is 360 up to
		/// rounding. For Radians, both factors are 1.
		/// </summary>
		public static AngleUtils<TScalar> Degrees = new AngleUtils<TScalar>(toRad: Angle<TScalar>.DegToRad);
		public static AngleUtils<TScalar> Radians = new AngleUtils<TScalar>(fromRad: TScalar.One);

		private readonly TScalar fullCircle;
		private readonly TScalar halfCircle;
		private readonly TScalar fromRad;
		private readonly TScalar toRad;
		/// <param name="toRad">factor from this unit to radians (default: the inverse of <paramref name="fromRad"/>, or 1)</param>
		/// <param name="fromRad">factor from radians to this unit (default: the inverse of <paramref name="toRad"/>, or 1)</param>
		public AngleUtils(TScalar? toRad = null, TScalar? fromRad = null)
		{
			// When both factors are given, they are used as passed, with no check that they are
			// inverses.
			this.toRad = toRad ?? (fromRad.HasValue ? TScalar.One / fromRad.Value : TScalar.One);
			this.fromRad = fromRad ?? TScalar.One / this.toRad;
			fullCircle = TScalar.Tau * this.fromRad;
			halfCircle = TScalar.Pi * this.fromRad;
		}

		public TScalar AngleFromDirection(TScalar x, TScalar y)
		{
			return TScalar.Atan2(y, x) * fromRad;
		}

		/// <summary>The angle a - b, taken the short way round, in [-half circle, half circle).</summary>
		public TScalar DifferenceCircular(TScalar a, TScalar b)
		{
			// Shifting by half a circle before the modulus centres the result. With a=10 and
			// b=350: -160 mod 360 is -160, +360 gives 200, -180 gives 20. Exactly opposite angles
			// give minus half a circle.
			var d = (a - b + halfCircle) % fullCircle;
			if (d < TScalar.Zero)
				d += fullCircle;
			return d - halfCircle;
		}

		/// <summary>Interpolates from a towards b the short way round; the result lies in [0, full circle).</summary>
		public TScalar InterpolateCircular(TScalar a, TScalar b, TScalar delta)
		{
			// Degree example: a=350, b=10, delta=0.5 adds half of 20 to 350, and 360 wraps to 0.
			var r = (a + DifferenceCircular(b, a) * delta) % fullCircle;
			return r < TScalar.Zero ? r + fullCircle : r;
		}
		public TScalar AngleFromDirection(Vec2<TScalar> direction)
		{
			return AngleFromDirection(direction.X, direction.Y);
		}
	}
}
