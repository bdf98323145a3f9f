/*
 * Axis-aligned integer box made of two independent half-open spans, one per axis, so every query
 * combines an X answer with a Y answer. Edge flags pass straight through to IntSpan: intersection
 * tests default to strict overlap, while containment defaults to allowing shared borders.
 * Intersection and IsAdjacentTo also work axis by axis.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	/// <summary>
	/// a set of integers in 2D space, represented by a different spans on X and Y axis
	/// </summary>
	public readonly partial struct IntSpan2<TScalar>
		where TScalar : INumber<TScalar>
	{
		public readonly IntSpan<TScalar> SpanX;
		public readonly IntSpan<TScalar> SpanY;

		public TScalar MinX => SpanX.MinInclusive;
		public TScalar MinY => SpanY.MinInclusive;

		public TScalar SizeX => SpanX.Size;
		public TScalar SizeY => SpanY.Size;

		public IntVec2<TScalar> MinInclusive => new IntVec2<TScalar>(SpanX.MinInclusive, SpanY.MinInclusive);
		public IntVec2<TScalar> MinExclusive => new IntVec2<TScalar>(SpanX.MinExclusive, SpanY.MinExclusive);
		public IntVec2<TScalar> MaxInclusive => new IntVec2<TScalar>(SpanX.MaxInclusive, SpanY.MaxInclusive);
		public IntVec2<TScalar> MaxExclusive => new IntVec2<TScalar>(SpanX.MaxExclusive, SpanY.MaxExclusive);

		/// <summary>
		/// Same as the width and height constructor: x runs up to x + width, exclusive.
		/// </summary>
		public static IntSpan2<TScalar> FromSize(TScalar x, TScalar y, TScalar width, TScalar height)
		{
			return new IntSpan2<TScalar>(x, y, width, height);
		}

		/// <summary>
		/// Returns the bounding box of both, which also covers any gap between them. For example,
		/// (0,0)-(1,1) and (3,3)-(4,4) give (0,0)-(4,4).
		/// </summary>
		public IntSpan2<TScalar> Union(IntSpan2<TScalar> s)
		{
			var newSpanX = this.SpanX.Union(s.SpanX);
			var newSpanY = this.SpanY.Union(s.SpanY);
			return new IntSpan2<TScalar>(newSpanX, newSpanY);
		}

		public IntSpan2(TScalar x, TScalar y, TScalar width, TScalar height)
		{
			this.SpanX = new IntSpan<TScalar>(x, x + width);
			this.SpanY = new IntSpan<TScalar>(y, y + height);
		}

		public IntSpan2(in IntVec2<TScalar> minInclusive, in IntVec2<TScalar> maxExclusive)
		{
			this.SpanX = new IntSpan<TScalar>(minInclusive.X, maxExclusive.X);
			this.SpanY = new IntSpan<TScalar>(minInclusive.Y, maxExclusive.Y);
		}

		public IntSpan2(in IntSpan<TScalar> spanX, in IntSpan<TScalar> spanY)
		{
			this.SpanX = spanX;
			this.SpanY = spanY;
		}

		/// <summary>
		/// Both axes must overlap. With the default false, boxes that only share a border do not
		/// count.
		/// </summary>
		public bool Intersects(IntSpan2<TScalar> other, bool includeEdgeTouch = false)
		{
			return SpanX.Intersects(other.SpanX, includeEdgeTouch) && SpanY.Intersects(other.SpanY, includeEdgeTouch);
		}

		public bool Contains(IntSpan2<TScalar> other, bool allowEdgeTouch = true)
		{
			return SpanX.Contains(other.SpanX, allowEdgeTouch) && SpanY.Contains(other.SpanY, allowEdgeTouch);
		}

		/// <summary>
		/// With allowEdgeTouch false, IntSpan.Contains also rejects the first and last value of
		/// each span, so only interior cells match.
		/// </summary>
		public bool Contains(IntVec2<TScalar> other, bool allowEdgeTouch = true)
		{
			return SpanX.Contains(other.X, allowEdgeTouch) && SpanY.Contains(other.Y, allowEdgeTouch);
		}

		/// <summary>
		/// Null when either axis has no overlap. X is checked first, and Y is not computed if X
		/// fails.
		/// </summary>
		public IntSpan2<TScalar>? Intersection(IntSpan2<TScalar> other)
		{
			var sXOpt = SpanX.Intersection(other.SpanX);
			if (sXOpt == null)
				return null;
			var sYOpt = SpanY.Intersection(other.SpanY);
			if (sYOpt == null)
				return null;

			var sX = sXOpt.Value;
			var sY = sYOpt.Value;
			return new IntSpan2<TScalar>(sX, sY);
		}

		/// <summary>
		/// Splits this box into 4 parts: left, right, bottom, and top.
		/// Point is in the right, top.
		/// </summary>
		/// <param name="p">Point used to split</param>
		public (IntSpan2<TScalar> Left, IntSpan2<TScalar> Right, IntSpan2<TScalar> Bottom, IntSpan2<TScalar> Top) SplitAt(IntVec2<TScalar> p)
		{
			// Left and Right split along X at p.X, while Bottom and Top split along Y at p.Y. Each
			// pair covers the whole box, and the two pairs overlap. Example: box (0,0)-(10,10)
			// with p (4,6) gives Left x 0..4, Right x 4..10, Bottom y 0..6 and Top y 6..10.
			var bottomLeft = new IntVec2<TScalar>(p.X, this.SpanY.MinInclusive);
			var topRight = new IntVec2<TScalar>(p.X, this.SpanY.MaxExclusive);
			var bottomRight = new IntVec2<TScalar>(this.SpanX.MinInclusive, p.Y);
			var topLeft = new IntVec2<TScalar>(this.SpanX.MaxExclusive, p.Y);

			return (new IntSpan2<TScalar>(this.MinInclusive, topRight),
					  new IntSpan2<TScalar>(bottomLeft, this.MaxExclusive),
					  new IntSpan2<TScalar>(this.MinInclusive, topLeft),
					  new IntSpan2<TScalar>(bottomRight, this.MaxExclusive)
					 );
		}

		/// <summary>
		/// True if the range is adjacent to 'other' along one axis and overlaps on the other.
		/// On success, dx and dy give the direction of the touching edge; at most one of them is non-zero.
		/// </summary>
		public bool IsAdjacentTo(IntSpan2<TScalar> other, out int dx, out int dy)
		{
			// exact edge touch only
			if (this.SpanX.Intersects(other.SpanX, false) && this.SpanY.IsAdjacentTo(other.SpanY, out dy))
			{
				dx = 0;
				return true;
			}
			// Reached when the boxes do not touch along Y. Example: (0,0)-(4,4) and (4,1)-(6,3).
			// Their X spans [0,4) and [4,6) do not overlap strictly, so the first test fails. Y
			// overlaps and X is adjacent, which gives dx 1 and dy 0.
			if (this.SpanY.Intersects(other.SpanY, false) && this.SpanX.IsAdjacentTo(other.SpanX, out dx))
			{
				dy = 0;
				return true;
			}
			// Boxes that meet only at a corner end here, because neither axis overlaps strictly.
			dx = dy = 0;
			return false;
		}

		public override bool Equals(object? obj)
		{
			return obj is IntSpan2<TScalar> other && SpanX.Equals(other.SpanX) && SpanY.Equals(other.SpanY);
		}

		public override int GetHashCode()
		{
			int hashCode = -2699493;
			hashCode = hashCode * -1521134295 + EqualityComparer<IntSpan<TScalar>>.Default.GetHashCode(SpanX);
			hashCode = hashCode * -1521134295 + EqualityComparer<IntSpan<TScalar>>.Default.GetHashCode(SpanY);
			return hashCode;
		}

		public static bool operator ==(IntSpan2<TScalar> a, IntSpan2<TScalar> b) => a.SpanX.Equals(b.SpanX) && a.SpanY.Equals(b.SpanY);
		public static bool operator !=(IntSpan2<TScalar> a, IntSpan2<TScalar> b) => !(a.SpanX.Equals(b.SpanX)) || !(a.SpanY.Equals(b.SpanY));

		/// <summary>
		/// Moves every side outward by amount, so width and height each grow by 2 * amount; a
		/// negative amount shrinks the box.
		/// </summary>
		public IntSpan2<TScalar> Grow(TScalar amount)
		{
			var newSpanX = SpanX.Grow(amount);
			var newSpanY = SpanY.Grow(amount);
			return new IntSpan2<TScalar>(newSpanX, newSpanY);
		}

		public IntSpan2<TScalar> Translate(TScalar x, TScalar y)
		{
			var newSpanX = SpanX.Translate(x);
			var newSpanY = SpanY.Translate(y);
			return new IntSpan2<TScalar>(newSpanX, newSpanY);
		}

		public Span2<TOtherScalar> ToDSpan2<TOtherScalar>() where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
		{
			return new Span2<TOtherScalar>(SpanX.ToDSpan<TOtherScalar>(), SpanY.ToDSpan<TOtherScalar>());
		}
	}
}
