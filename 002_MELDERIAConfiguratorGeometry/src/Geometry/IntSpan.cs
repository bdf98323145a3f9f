using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	/// <summary>
	/// a range of Min values (inclusive) to Max values (exclusive), Min may be bigger or equal to Max
	/// </summary>
	public readonly struct IntSpan<TScalar>
		where TScalar : INumber<TScalar>
	{
		public readonly TScalar MinInclusive;
		public readonly TScalar MaxExclusive;

		public IntSpan(TScalar minInclusive, TScalar maxExclusive)
		{
			this.MinInclusive = minInclusive;
			this.MaxExclusive = maxExclusive;
		}

		public override int GetHashCode()
		{
			int hashCode = 1537547080;
			hashCode = hashCode * -1521134295 + MinInclusive.GetHashCode();
			hashCode = hashCode * -1521134295 + MaxExclusive.GetHashCode();
			return hashCode;
		}

		/// <summary>
		/// Zero or negative when Min is not below Max; such a span holds no values.
		/// </summary>
		public TScalar Size => MaxExclusive - MinInclusive;
		public TScalar MinExclusive => MinInclusive - TScalar.One;
		/// <summary>
		/// For integers these are the neighbouring values; for example, [2, 5) gives MinExclusive 1
		/// and MaxInclusive 4.
		/// </summary>
		public TScalar MaxInclusive => MaxExclusive - TScalar.One;

		/// <param name="allowEdgeTouch">if false, the value must not lie on the first or last value of the span</param>
		public bool Contains(TScalar value, bool allowEdgeTouch)
			=> allowEdgeTouch ? MinInclusive <= value && value < MaxExclusive : MinInclusive < value && value < MaxInclusive;

		/// <summary>
		/// Without edge touch, both ends must lie strictly inside; for example, [0, 10) contains
		/// [1, 9) but not [0, 9).
		/// </summary>
		public bool Contains(IntSpan<TScalar> other, bool allowEdgeTouch)
			=> allowEdgeTouch
				? MinInclusive <= other.MinInclusive && other.MaxExclusive <= MaxExclusive
				: MinInclusive < other.MinInclusive && other.MaxExclusive < MaxExclusive;

		/// <param name="includeEdgeTouch">if true, adjacent spans (sharing no value) count as intersecting</param>
		public bool Intersects(IntSpan<TScalar> other, bool includeEdgeTouch)
			=> includeEdgeTouch
				? MinInclusive <= other.MaxExclusive && other.MinInclusive <= MaxExclusive
				: MinInclusive < other.MaxExclusive && other.MinInclusive < MaxExclusive;

		/// <summary>
		/// Touching or disjoint spans give null; for example, [0,5) with [3,8) gives [3,5), and
		/// [0,5) with [5,8) gives null.
		/// </summary>
		public IntSpan<TScalar>? Intersection(IntSpan<TScalar> other)
		{
			var min = TScalar.Max(MinInclusive, other.MinInclusive);
			var max = TScalar.Min(MaxExclusive, other.MaxExclusive);
			return min < max ? new IntSpan<TScalar>(min, max) : null;
		}

		/// <summary>
		/// Returns the bounding span, so any gap between the two is included; for example, [0,2)
		/// and [5,7) give [0,7).
		/// </summary>
		public IntSpan<TScalar> Union(IntSpan<TScalar> other)
			=> new IntSpan<TScalar>(TScalar.Min(MinInclusive, other.MinInclusive), TScalar.Max(MaxExclusive, other.MaxExclusive));

		/// <summary>
		/// A negative amount shrinks the span and can leave Min at or above Max.
		/// </summary>
		public IntSpan<TScalar> Grow(TScalar amount) => new IntSpan<TScalar>(MinInclusive - amount, MaxExclusive + amount);

		public IntSpan<TScalar> Translate(TScalar amount) => new IntSpan<TScalar>(MinInclusive + amount, MaxExclusive + amount);

		/// <summary>
		/// True if the other span starts where this one ends (direction 1) or ends where this one starts (direction -1).
		/// </summary>
		public bool IsAdjacentTo(IntSpan<TScalar> other, out int direction)
		{
			// The end of this span is checked first, so when both ends match the result is 1.
			direction = MaxExclusive == other.MinInclusive ? 1 : other.MaxExclusive == MinInclusive ? -1 : 0;
			return direction != 0;
		}

		public Span1<TOtherScalar> ToDSpan<TOtherScalar>() where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
			=> new Span1<TOtherScalar>(TOtherScalar.CreateChecked(MinInclusive), TOtherScalar.CreateChecked(MaxExclusive));

		public bool Equals(IntSpan<TScalar> other) => MinInclusive == other.MinInclusive && MaxExclusive == other.MaxExclusive;
		public override bool Equals(object? obj) => obj is IntSpan<TScalar> other && Equals(other);
	}
}
