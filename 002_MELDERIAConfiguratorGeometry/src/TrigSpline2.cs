/*
 * A 2D curve between two points with prescribed tangents, written as p(a) = A + B·a + C·cos a +
 * D·sin a for angles a from 0 to a quarter turn. TrigSpline2 holds the four boundary vectors.
 * Calculator solves once for the coefficients and then evaluates points, derivatives and nearest
 * points; callers create it through CreateCalculator and reuse it.
 */
using System;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly partial struct TrigSpline2<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec2<TScalar> P0, T0, P1, T1;

    public TrigSpline2(Vec2<TScalar> p0, Vec2<TScalar> t0, Vec2<TScalar> p1, Vec2<TScalar> t1)
    {
        P0 = p0;
        T0 = t0;
        P1 = p1;
        T1 = t1;
    }
    
    public readonly partial struct Calculator
    {
        private readonly Vec2<TScalar> coeffA, coeffB, coeffC, coeffD;

        /// <summary>
        /// The curve p(a) = A + B a + C cos(a) + D sin(a) for a in [0, pi/2] that starts at P0 with derivative T0 and ends
        /// at P1 with derivative T1.
        /// </summary>
        public Calculator(TrigSpline2<TScalar> spline)
        {
            var halfPi = Angle<TScalar>.HalfPi;
            var two = TScalar.One + TScalar.One;
            // Comes from p(0) = P0, p'(0) = T0, p'(π/2) = T1 and p(π/2) = P1. These give A = P0 −
            // C, B = T1 + C and D = T0 − B. Substituting into the last condition leaves C(π/2 − 2)
            // = P1 − P0 − T0 + T1 − T1·π/2. The later lines depend on C, so C must be computed
            // first.
            coeffC = (spline.P1 - spline.P0 - spline.T0 + spline.T1 - spline.T1 * halfPi) / (halfPi - two);
            coeffA = spline.P0 - coeffC;
            coeffB = spline.T1 + coeffC;
            coeffD = spline.T0 - coeffB;
        }

        public Vec2<TScalar> GetPointByAngle(Angle<TScalar> angle)
        {
            var a = angle.Radians;
            return coeffA + coeffB * a + coeffC * TScalar.Cos(a) + coeffD * TScalar.Sin(a);
        }

        public Vec2<TScalar> GetDirectionByAngle(Angle<TScalar> angle)
        {
            var a = angle.Radians;
            // Derivative with respect to the angle in radians: B − C·sin a + D·cos a.
            return coeffB - coeffC * TScalar.Sin(a) + coeffD * TScalar.Cos(a);
        }

        /// <summary>
        /// The angle in [0, pi/2] of the curve point nearest to the given point: the best of 32 samples, refined by
        /// ternary search around it.
        /// </summary>
        public Angle<TScalar> GetNearestPointAngle(Vec2<TScalar> point)
        {
            const int samples = 32;
            var step = Angle<TScalar>.HalfPi / TScalar.CreateChecked(samples);
            var self = this;
            TScalar Distance(TScalar a) => self.GetPointByAngle(Angle<TScalar>.FromRad(a)).DistanceToSqr(point);

            // Samples i = 0..32 at step π/64. The strict < keeps the earlier sample on ties.
            var best = 0;
            for (var i = 1; i <= samples; i++)
                if (Distance(step * TScalar.CreateChecked(i)) < Distance(step * TScalar.CreateChecked(best)))
                    best = i;

            // Brackets one step on each side of the best sample, clamped to the 0..π/2 range.
            // Ternary search then assumes the distance has a single minimum inside this bracket.
            var lo = step * TScalar.CreateChecked(Math.Max(best - 1, 0));
            var hi = step * TScalar.CreateChecked(Math.Min(best + 1, samples));
            var three = TScalar.CreateChecked(3);
            // Each round keeps two thirds of the bracket. After 60 rounds the initial width of at
            // most π/32 (about 0.098 rad) shrinks by (2/3)^60 ≈ 2.7e−11, and the midpoint is
            // returned.
            for (var i = 0; i < 60; i++)
            {
                var m1 = lo + (hi - lo) / three;
                var m2 = hi - (hi - lo) / three;
                if (Distance(m1) < Distance(m2))
                    hi = m2;
                else
                    lo = m1;
            }
            return Angle<TScalar>.FromRad((lo + hi) / (TScalar.One + TScalar.One));
        }
        
        /// <summary>
        /// delta 0 and 1 correspond to angle 0 and QuarterCircle. The direction stays the
        /// derivative with respect to the angle, not to delta.
        /// </summary>
        public Vec2<TScalar> GetPointByDelta(TScalar delta) => GetPointByAngle(delta * Angle<TScalar>.QuarterCircle);
        public Vec2<TScalar> GetDirectionByDelta(TScalar delta) => GetDirectionByAngle(delta * Angle<TScalar>.QuarterCircle);

        public Vec2<TScalar> GetNearestPoint(Vec2<TScalar> point)
        {
            var angle = GetNearestPointAngle(point);
            return GetPointByAngle(angle);
        }
    }

    public Calculator CreateCalculator() => new(this);

    public bool Equals(TrigSpline2<TScalar> other) 
        => P0.Equals(other.P0) && T0.Equals(other.T0) && P1.Equals(other.P1) && T1.Equals(other.T1);
    public override bool Equals(object obj)
        => obj is TrigSpline2<TScalar> other && Equals(other);
    public override int GetHashCode()
    {
        unchecked 
        {
            return HashCode.Combine(P0, T0, P1, T1);
        }
    }
    public static bool operator == (TrigSpline2<TScalar> left, TrigSpline2<TScalar> right) => left.Equals(right);
    public static bool operator != (TrigSpline2<TScalar> left, TrigSpline2<TScalar> right) => !left.Equals(right);
}
