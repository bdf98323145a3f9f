/*
 * Holds a one-dimensional interval as a Min and a Max bound, with containment and overlap tests
 * whose flag decides whether touching at an endpoint counts. Its other operations build new
 * intervals by growing, scaling, splitting or intersecting. Nothing orders the bounds, so a span
 * with Min above Max stands for an empty interval, as InverseInfinity does.
 */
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
	
	/// <summary>
	/// With Min at positive and Max at negative infinity, Contains is false for every value and
	/// Size is negative infinity, so this serves as the empty interval.
	/// </summary>
	public static readonly Span1<TScalar> InverseInfinity = new(
		TScalar.PositiveInfinity, TScalar.NegativeInfinity
	);
	
	public TScalar Center => (Min + Max) / (TScalar.One + TScalar.One);
	public TScalar Size => Max - Min;

	public bool Equals(Span1<TScalar> other) => Min.Equals(other.Min) && Max.Equals(other.Max);

	public bool Contains(TScalar value, bool allowEdgeTouch)
		=> allowEdgeTouch ? Min <= value && value <= Max : Min < value && value < Max;

	public bool Contains(in Span1<TScalar> other, bool allowEdgeTouch)
		=> allowEdgeTouch ? Min <= other.Min && other.Max <= Max : Min < other.Min && other.Max < Max;

	public bool Intersects(in Span1<TScalar> other, bool includeEdgeTouch)
		=> Intersects(Min, Max, other.Min, other.Max, includeEdgeTouch);

	/// <summary>
	/// With [0,3] and [3,5], edge touch allowed gives 0 &lt;= 5 and 3 &lt;= 3, so they intersect;
	/// without it 3 &lt; 3 fails and they do not.
	/// </summary>
	public static bool Intersects(TScalar aMin, TScalar aMax, TScalar bMin, TScalar bMax, bool includeEdgeTouch)
		=> includeEdgeTouch ? aMin <= bMax && bMin <= aMax : aMin < bMax && bMin < aMax;

	/// <summary>
	/// Takes the larger Min and the smaller Max: [0,5] and [3,8] give [3,5] and true, [0,3] and
	/// [3,8] give [3,3] and still true, while [0,2] and [3,8] give [3,2] and false, with that
	/// inverted span still written out.
	/// </summary>
	public bool TryGetIntersection(Span1<TScalar> other, out Span1<TScalar> intersection)
	{
		intersection = new Span1<TScalar>(TScalar.Max(Min, other.Min), TScalar.Min(Max, other.Max));
		return intersection.Min <= intersection.Max;
	}

	/// <summary>
	/// The amount is the total growth, split half to each side: [0,10] grown by 4 becomes [-2,12].
	/// </summary>
	public Span1<TScalar> GrowAtCenter(TScalar amount)
	{
		var half = amount / (TScalar.One + TScalar.One);
		return new Span1<TScalar>(Min - half, Max + half);
	}

	/// <summary>
	/// Keeps Center fixed and multiplies Size: [0,10] scaled by 2 has center 5 and half size 10,
	/// giving [-5,15].
	/// </summary>
	public Span1<TScalar> ScaleAtCenter(TScalar scale)
	{
		var center = Center;
		var halfSize = Size * scale / (TScalar.One + TScalar.One);
		return new Span1<TScalar>(center - halfSize, center + halfSize);
	}

	/// <summary>
	/// Scales both bounds about zero rather than about the center, so [2,4] by 3 becomes [6,12] and
	/// a negative factor leaves Min above Max.
	/// </summary>
	public Span1<TScalar> Scale(TScalar scale) => new Span1<TScalar>(Min * scale, Max * scale);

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
