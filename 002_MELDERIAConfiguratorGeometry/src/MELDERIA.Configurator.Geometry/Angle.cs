using System;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public readonly partial struct Angle<TScalar> : IComparable<Angle<TScalar>> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		/// <summary>
		/// These must stay declared above the circle constants below. Static fields initialize in
		/// textual order, so FromDeg would otherwise read zero.
		/// </summary>
		private static readonly TScalar _2 = TScalar.CreateSaturating(2);
		private static readonly TScalar _90 = TScalar.CreateSaturating(90);
		private static readonly TScalar _180 = TScalar.CreateSaturating(180);
		private static readonly TScalar _270 = TScalar.CreateSaturating(270);
		private static readonly TScalar _360 = TScalar.CreateSaturating(360);

		/// <summary>
		/// DegToRad is τ/360, about 0.01745, and RadToDegrees is 180/π, about 57.2958.
		/// </summary>
		public static readonly TScalar RadToDegrees = _180 / TScalar.Pi;
		public static readonly TScalar RadToCircles = TScalar.One / TScalar.Tau;
		public static readonly TScalar DegToRad = TScalar.Tau / _360;
		public static readonly TScalar DegToCircles = TScalar.One / _360;
		public static readonly TScalar HalfPi = TScalar.Pi / _2;
		public static readonly TScalar TwoPi = TScalar.Tau;

		public static readonly Angle<TScalar> Zero = new Angle<TScalar>(TScalar.Zero);
		public static readonly Angle<TScalar> PositiveInfinity = new Angle<TScalar>(TScalar.PositiveInfinity);
		public static readonly Angle<TScalar> NegativeInfinity = new Angle<TScalar>(TScalar.NegativeInfinity);

		public static readonly Angle<TScalar> QuarterCircle = Angle<TScalar>.FromDeg(_90);
		public static readonly Angle<TScalar> HalfCircle = Angle<TScalar>.FromDeg(_180);
		public static readonly Angle<TScalar> FullCircle = Angle<TScalar>.FromDeg(_360);

		/// <summary>
		/// The angle is stored in degrees only and Radians is recomputed on each read. FromRad
		/// followed by Radians can therefore differ from the input by rounding.
		/// </summary>
		private readonly TScalar _deg;

		public override string ToString()
		{
			return $"{Degrees}°";
		}

		public TScalar Degrees => _deg;

		public static Angle<TScalar> FromDeg(TScalar deg)
		{
			return new Angle<TScalar>(deg);
		}

		private Angle(TScalar degrees)
		{
			_deg = degrees;
		}

		public static Angle<TScalar> FromDirection(Vec2<TScalar> v)
		{
			return Angle<TScalar>.Atan2(v.Y, v.X);
		}

		public TScalar Radians => _deg * DegToRad;

		public static Angle<TScalar> FromRad(TScalar rad)
		{
			return new Angle<TScalar>(rad * RadToDegrees);
		}

		public static Angle<TScalar> Atan2(TScalar y, TScalar x)
		{
			return FromRad(TScalar.Atan2(y, x));
		}

		public TScalar Cos() => TScalar.Cos(Radians);
		public TScalar Sin() => TScalar.Sin(Radians);

		/// <summary>
		/// The same direction as an angle in [0°, 360°).
		/// </summary>
		public Angle<TScalar> CircleModulus()
		{
			// The % keeps the dividend's sign, so -30° is -30 here and becomes 330 after adding
			// 360. 720° becomes 0. An infinite or NaN angle yields NaN.
			var deg = _deg % _360;
			if (deg < TScalar.Zero)
				deg += _360;
			return new Angle<TScalar>(deg);
		}

		/// <summary>
		/// Equals uses TScalar.Equals, which treats NaN as equal to NaN; the == operator below does
		/// not.
		/// </summary>
		public bool Equals(Angle<TScalar> other) => _deg.Equals(other._deg);
		public override bool Equals(object? obj) => obj is Angle<TScalar> other && Equals(other);

		public static bool operator ==(Angle<TScalar> a, Angle<TScalar> b) => a._deg == b._deg;
		public static bool operator !=(Angle<TScalar> a, Angle<TScalar> b) => a._deg != b._deg;
		public static bool operator <(Angle<TScalar> a, Angle<TScalar> b) => a._deg < b._deg;
		public static bool operator <=(Angle<TScalar> a, Angle<TScalar> b) => a._deg <= b._deg;
		public static bool operator >(Angle<TScalar> a, Angle<TScalar> b) => a._deg > b._deg;
		public static bool operator >=(Angle<TScalar> a, Angle<TScalar> b) => a._deg >= b._deg;
		public static Angle<TScalar> operator +(Angle<TScalar> a, Angle<TScalar> b) => new(a._deg + b._deg);
		public static Angle<TScalar> operator -(Angle<TScalar> a, Angle<TScalar> b) => new(a._deg - b._deg);
		public static Angle<TScalar> operator -(Angle<TScalar> a) => new(-a._deg);
		public static Angle<TScalar> operator *(TScalar s, Angle<TScalar> a) => new(s * a._deg);
		public static Angle<TScalar> operator *(Angle<TScalar> a, TScalar s) => new(a._deg * s);

		public override int GetHashCode()
		{
			return _deg.GetHashCode();
		}

		public UnitVec2<TScalar> ToDirection()
		{
			return new UnitVec2<TScalar>(Cos(), Sin());
		}

		/// <summary>
		/// This is a plain lerp of the degree values with no wrapping: 350° to 10° at 0.5 gives
		/// 180°.
		/// </summary>
		public Angle<TScalar> InterpolateLinear(Angle<TScalar> toAngle, TScalar delta)
		{
			return new Angle<TScalar>(MathEx.Lerp(_deg, toAngle._deg, delta));
		}

		/// <summary>
		/// Takes the short way round and returns a value in [0°, 360°): 350° to 10° at 0.5 gives
		/// 0°.
		/// </summary>
		public Angle<TScalar> InterpolateCircular(Angle<TScalar> toAngle, TScalar delta)
		{
			return Angle<TScalar>.FromDeg(AngleUtils<TScalar>.Degrees.InterpolateCircular(_deg, toAngle._deg, delta));
		}

		/// <summary>
		/// The result is this minus b, taken the short way round, in [-180°, 180°).
		/// </summary>
		public Angle<TScalar> DifferenceCircular(Angle<TScalar> b)
		{
			return Angle<TScalar>.FromDeg(AngleUtils<TScalar>.Degrees.DifferenceCircular(_deg, b._deg));
		}

		/// <summary>
		/// Calculates the minimum angle of rotation between <code>this</code> and <code>toAngle</code> in the positive (counter-clockwise) direction.
		/// Example:
		/// <code>
		///     var a = Angle.FromDeg(350);
		///     var b = Angle.FromDeg(20);
		///     var angleTo = a.TurnAngleToPos(b); // 30 degrees
		/// 
		///     var a = Angle.FromDeg(30);
		///     var b = Angle.FromDeg(350)
		///     var angleTo = a.TurnAngleToPos(b); // 320 degrees
		/// 
		///     var a = Angle.FromDeg(90);
		///     var b = Angle.FromDeg(180)
		///     var angleTo = a.TurnAngleToPos(b); // 90 degrees
		/// 
		///     var a = Angle.FromDeg(135);
		///     var b = Angle.FromDeg(0)
		///     var angleTo = a.TurnAngleToPos(b); // 225 degrees
		/// </code>
		/// </summary>
		/// <param name="toAngle">The angle to turn toward</param>
		/// <returns>The angle of rotation in the positive (counter-clockwise) direction</returns>
		public Angle<TScalar> TurnAngleToPos(Angle<TScalar> toAngle)
		{
			var a = this.CircleModulus();
			toAngle = toAngle.CircleModulus();

			if (a <= toAngle)
				return toAngle - a;
			else
				return Angle<TScalar>.FullCircle - (a - toAngle);
		}

		/// <summary>
		/// Calculates the minimum angle of rotation between <code>this</code> and <code>toAngle</code> in the negative (clockwise) direction.
		/// Example:
		/// <code>
		///     var a = Angle.FromDeg(350);
		///     var b = Angle.FromDeg(20);
		///     var angleTo = a.TurnAngleToNeg(b); // 330 degrees
		/// 
		///     var a = Angle.FromDeg(30);
		///     var b = Angle.FromDeg(350)
		///     var angleTo = a.TurnAngleToNeg(b); // 40 degrees
		///    
		///     var a = Angle.FromDeg(90);
		///     var b = Angle.FromDeg(180)
		///     var angleTo = a.TurnAngleToNeg(b); // 270 degrees
		///     
		///     var a = Angle.FromDeg(135);
		///     var b = Angle.FromDeg(0)
		///     var angleTo = a.TurnAngleToNeg(b); // 135 degrees
		/// </code>
		/// </summary>
		/// <param name="toAngle">The angle to turn toward</param>
		/// <returns>The angle of rotation in the negative (clockwise) direction</returns>
		public Angle<TScalar> TurnAngleToNeg(Angle<TScalar> toAngle)
		{
			var a = this.CircleModulus();
			toAngle = toAngle.CircleModulus();

			if (a >= toAngle)
				return a - toAngle;
			else
				return Angle<TScalar>.FullCircle - (toAngle - a);
		}

		/// <summary>
		/// Gets the shortest angle of rotation from <code>this</code> to the <code>toAngle</code>.
		/// </summary>
		/// <param name="toAngle">The angle to turn toward</param>
		/// <returns>The angle of rotation from <code>this</code> to <code>toAngle</code></returns>
		public Angle<TScalar> TurnAngleTo(Angle<TScalar> toAngle)
		{
			// Exactly opposite angles are not symmetric. 0° to 180° turns -180°, while 180° to 0°
			// turns +180°, because ClosestTurnDirectionTo uses a strict half-circle test.
			var direction = ClosestTurnDirectionTo(toAngle);
			if (direction == 0)
				return Angle<TScalar>.Zero;
			else if (direction == 1)
				return TurnAngleToPos(toAngle);
			else
				return -TurnAngleToNeg(toAngle);
		}

		/// <summary>
		/// Gets the direction toward another angle
		/// </summary>
		/// <param name="toAngle">The angle to compare against</param>
		/// <returns>-1 turn further in the negative (clockwise) direction to get to <code>toAngle</code>, 1 turn further in the positive (counter-clockwise) direction to get to <code>toAngle</code>, or 0 if already facing in the same direction</returns>
		public int ClosestTurnDirectionTo(Angle<TScalar> toAngle)
		{
			var thisAngle = this.CircleModulus();
			toAngle = toAngle.CircleModulus();

			if (thisAngle == toAngle) return 0;
			else if (thisAngle < toAngle)
			{
				// A gap of exactly 180° fails this strict test and picks -1. The mirrored branch
				// below picks 1 for the same gap.
				if (toAngle - thisAngle < Angle<TScalar>.HalfCircle)
					return 1;
				else
					return -1;
			}
			else // thisAngle > toAngle
			{
				if (thisAngle - toAngle < Angle<TScalar>.HalfCircle)
					return -1;
				else
					return 1;
			}
		}

		public int CompareTo(Angle<TScalar> other)
		{
			// Orders by radians, which keeps the degree order because the factor is positive. No
			// circular wrapping is applied, so 350° sorts after 10°.
			return Radians.CompareTo(other.Radians);
		}
	}
}
