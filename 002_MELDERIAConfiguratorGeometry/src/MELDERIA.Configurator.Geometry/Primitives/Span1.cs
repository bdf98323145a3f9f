using System;
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly partial struct Span1<TScalar> : IAxisAlignedSpan<Span1<TScalar>>, IEquatable<Span1<TScalar>>
	where TScalar : struct, IFloatingPointIeee754<TScalar>
{
	public readonly TScalar Min;
	public readonly TScalar Max;

	public Span1(TScalar min, TScalar max)
	{
		Min = min;
		Max = max;
	}

	/// Splits the interval into two at the given point
	public ( Span1<TScalar>, Span1<TScalar> ) SplitAt(TScalar p)
		=> new( new Span1<TScalar>(Min, p), new Span1<TScalar>(p, Max) );
	
	
	/// Splits the interval into exactly two halves at its center point
	public (Span1<TScalar> Lower, Span1<TScalar> Upper) SplitAtCenter() => SplitAt(Center);
					

	public static readonly Span1<TScalar> Infinity = new(
		TScalar.NegativeInfinity,TScalar.PositiveInfinity
	);
	
	public static readonly Span1<TScalar> InverseInfinity = new(
		TScalar.PositiveInfinity, TScalar.NegativeInfinity
	);
	
	public override bool Equals(object? obj) => obj is Span1<TScalar> other && Equals(other);
	public static bool operator==(Span1<TScalar> left, Span1<TScalar> right) => left.Equals(right);
	public static bool operator!=(Span1<TScalar> left, Span1<TScalar> right) => !left.Equals(right);
	public override int GetHashCode() => unchecked((1537547080 * -1521134295 + Min.GetHashCode()) * -1521134295 + Max.GetHashCode());

	bool IVolume<Span1<TScalar>>.Contains(in Span1<TScalar> other, bool allowEdgeTouch) => Contains(in other, allowEdgeTouch);
	bool IVolume<Span1<TScalar>>.Intersects(in Span1<TScalar> other, bool includeEdgeTouch) => Intersects(in other, includeEdgeTouch);

	private sealed class MinMaxEqualityComparer :IEqualityComparer<Span1<TScalar>>
	{
		public bool Equals(Span1<TScalar> x, Span1<TScalar> y) => x.Min.Equals(y.Min) && x.Max.Equals(y.Max);

		public int GetHashCode(Span1<TScalar> obj)
		{
			unchecked { return (obj.Min.GetHashCode() * 397) ^ obj.Max.GetHashCode(); }
		}
	}
}
