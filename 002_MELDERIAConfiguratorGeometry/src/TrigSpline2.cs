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
        
        public Vec2<TScalar> GetPointByDelta(TScalar delta) => GetPointByAngle(delta * Angle<TScalar>.QuarterCircle);
        public Vec2<TScalar> GetDirectionByDelta(TScalar delta) => GetDirectionByAngle(delta * Angle<TScalar>.QuarterCircle);

        public Vec2<TScalar> GetNearestPoint(Vec2<TScalar> point)
        {
            var angle = GetNearestPointAngle(point);
            var result = GetPointByAngle(angle);
            return result;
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
