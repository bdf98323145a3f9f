/*
 * Holds an axis-aligned rectangle as Min and Max corners and builds most of its tests and resizing
 * from the per-axis Span1 intervals given by SpanX, SpanY and the indexer. The Union overloads
 * make bounding boxes by folding points or spans through componentwise Minimize and Maximize,
 * starting from the inverted infinite span. TransformConservative relies on them to bound the four
 * transformed corners. Other members map between absolute points and relative 0..1 coordinates,
 * split the rectangle into quarters, list its corners in either winding and turn them into rings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Numerics;
using MELDERIA.Configurator.Geometry.Planar;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

public readonly partial struct Span2<TScalar> : IAxisAlignedSpan<Span2<TScalar>> 
	where TScalar : struct, IFloatingPointIeee754<TScalar>
{
	public readonly Vec2<TScalar> Min;
	public readonly Vec2<TScalar> Max;

	public Span2(Vec2<TScalar> point)
	{
		Min = Max = point;
	}
	public Span2(TScalar minX, TScalar minY, TScalar maxX, TScalar maxY)
	{
		Min = new Vec2<TScalar>(minX, minY);
		Max = new Vec2<TScalar>(maxX, maxY);
	}
		
	public Span2(Vec2<TScalar> min, Vec2<TScalar> max)
	{
		Min = min; Max = max;
	}
	public Span2(Span1<TScalar> spanX, Span1<TScalar> spanY)
	{
		Min = new Vec2<TScalar>(spanX.Min, spanY.Min);
		Max = new Vec2<TScalar>(spanX.Max, spanY.Max); 
	}

	public Span1<TScalar> SpanX => new (this.Min.X, this.Max.X);
	public Span1<TScalar> SpanY => new (this.Min.Y, this.Max.Y);
	
	/// <summary>
	/// Axis 0 yields the X interval and axis 1 the Y interval; any other index throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public Span1<TScalar> this[int axis] => axis switch
	{
		0 => new (this.Min.X, this.Max.X),
		1 => new(this.Min.Y, this.Max.Y),
		_ => throw new ArgumentOutOfRangeException(nameof(axis))
	};
		

	public Vec2<TScalar> Center => (Min + Max) / (TScalar.One + TScalar.One);

	/// <summary>
	/// The axis (0 = X, 1 = Y) along which the span is largest.
	/// </summary>
	public int MajorAxis => Max.X - Min.X >= Max.Y - Min.Y ? 0 : 1;

	/// <summary>
	/// A point is inside only if it passes the Span1 test on both axes, with the same edge rule
	/// applied to each.
	/// </summary>
	public bool Contains(in Vec2<TScalar> p, bool allowEdgeTouch)
		=> SpanX.Contains(p.X, allowEdgeTouch) && SpanY.Contains(p.Y, allowEdgeTouch);

	public bool Contains(in Span2<TScalar> other, bool allowEdgeTouch)
		=> SpanX.Contains(other.SpanX, allowEdgeTouch) && SpanY.Contains(other.SpanY, allowEdgeTouch);

	public bool Intersects(in Span2<TScalar> other, bool includeEdgeTouch)
		=> SpanX.Intersects(other.SpanX, includeEdgeTouch) && SpanY.Intersects(other.SpanY, includeEdgeTouch);

	/// <summary>
	/// Uses the componentwise larger Min and smaller Max; true only when neither axis is inverted,
	/// so rectangles that merely share an edge give a zero-width span and still return true.
	/// </summary>
	public bool TryGetIntersection(Span2<TScalar> other, out Span2<TScalar> intersection)
	{
		intersection = new Span2<TScalar>(Min.Maximize(other.Min), Max.Minimize(other.Max));
		return intersection.Min.X <= intersection.Max.X && intersection.Min.Y <= intersection.Max.Y;
	}

	/// <summary>
	/// Null only when some axis has no overlap at all; touching rectangles yield a degenerate span,
	/// not null.
	/// </summary>
	public Span2<TScalar>? Intersection(in Span2<TScalar> other)
		=> TryGetIntersection(other, out var intersection) ? intersection : null;

	/// <summary>
	/// The span grown by the amount on every side.
	/// </summary>
	public Span2<TScalar> Expand(TScalar amount)
		=> new Span2<TScalar>(Min.X - amount, Min.Y - amount, Max.X + amount, Max.Y + amount);

	/// <summary>
	/// The point at the relative coordinates (0, 0) = Min, (1, 1) = Max.
	/// </summary>
	public Vec2<TScalar> Interpolate(TScalar u, TScalar v)
		=> new Vec2<TScalar>(Min.X + (Max.X - Min.X) * u, Min.Y + (Max.Y - Min.Y) * v);

	/// <summary>
	/// The relative coordinates of the point, the inverse of <see cref="Interpolate(TScalar, TScalar)"/>.
	/// </summary>
	public Vec2<TScalar> InverseInterpolate(Vec2<TScalar> p)
		=> new Vec2<TScalar>((p.X - Min.X) / (Max.X - Min.X), (p.Y - Min.Y) / (Max.Y - Min.Y));

	/// <summary>
	/// Takes each vertex's Position and bounds those points with the points overload.
	/// </summary>
	public static Span2<TScalar> Union<TVertex>(IEnumerable<TVertex> vertices)
		where TVertex : struct, IVertex2<TVertex, TScalar>
		=> Union(vertices.Select(v => v.Position));

	/// <summary>
	/// Goes through Span1.GrowAtCenter, so the amount is split over both sides of each axis,
	/// whereas Expand adds the full amount to every side: [0,10] grows by 4 to [-2,12] here but
	/// expands by 4 to [-4,14].
	/// </summary>
	public Span2<TScalar> GrowAtCenter(TScalar amount)
		=> new Span2<TScalar>(SpanX.GrowAtCenter(amount), SpanY.GrowAtCenter(amount));
	
	public Span2<TScalar> GrowAtCenter(TScalar amountX, TScalar amountY)
		=> new Span2<TScalar>(SpanX.GrowAtCenter(amountX), SpanY.GrowAtCenter(amountY));
	
	/// <summary>
	/// Keeps Center fixed and scales width and height by the same factor.
	/// </summary>
	public Span2<TScalar> ScaleAtCenter(TScalar scale)
		=> new Span2<TScalar>(SpanX.ScaleAtCenter(scale), SpanY.ScaleAtCenter(scale));

	public Span2<TScalar> Union(in Span2<TScalar> s)
		=> new Span2<TScalar>(this.Min.Minimize(in s.Min), this.Max.Maximize(in s.Max));
	public Span2<TScalar> Union(in Vec2<TScalar> p)
		=> new Span2<TScalar>(this.Min.Minimize(in p), this.Max.Maximize(in p));

	public static Span2<TScalar> Union(in Vec2<TScalar> v0, in Vec2<TScalar> v1)
		=> new Span2<TScalar>(v0.Minimize(in v1), v0.Maximize(in v1));
	
	public static Span2<TScalar> Union(in Vec2<TScalar> v0, in Vec2<TScalar> v1, in Vec2<TScalar> v2)
		=> new Span2<TScalar>
		(
			v0.Minimize(in v1).Minimize(in v2), 
			v0.Maximize(in v1).Maximize(in v2)
		);
	
	public static Span2<TScalar> Union(in Vec2<TScalar> v0, in Vec2<TScalar> v1, in Vec2<TScalar> v2, in Vec2<TScalar> v3) 
		=> new Span2<TScalar>
		(
			(v0.Minimize(in v1)).Minimize(in v2).Minimize(in v3),
			(v0.Maximize(in v1)).Maximize(in v2).Maximize(in v3)
		);
	
	/// <summary>
	/// Seeding with positive and negative infinity lets the first span set the bounds; an empty
	/// sequence returns a span equal to InverseInfinity.
	/// </summary>
	public static Span2<TScalar> Union(IEnumerable<Span2<TScalar>> spans)
	{
		var min = Vec2<TScalar>.PositiveInfinity;
		var max = Vec2<TScalar>.NegativeInfinity;
		foreach (var span in spans)
		{
			min = min.Minimize(span.Min);
			max = max.Maximize(span.Max);
		}
		return new Span2<TScalar>(min, max);
	}
		
	/// Splits the span into four subspans at the given point:
	///<code>
	///3: | 2:
	/// - p -
	///0: | 1:
	///</code>
	public (Span2<TScalar>, Span2<TScalar>, Span2<TScalar>, Span2<TScalar>) SplitAt(Vec2<TScalar> p) => new (
			new Span2<TScalar>(Min, p),
			new Span2<TScalar>(new Vec2<TScalar>(p.X, this.Min.Y), new Vec2<TScalar>(this.Max.X, p.Y)),
			new Span2<TScalar>(new Vec2<TScalar>(this.Min.X, p.Y), new Vec2<TScalar>(p.X, this.Max.Y)),
			new Span2<TScalar>(p, Max)
		);
	
	/// <summary>
	/// Yields four equal quarters in the order SplitAt builds them: Min to Center, then (Center.X,
	/// Min.Y) to (Max.X, Center.Y), then (Min.X, Center.Y) to (Center.X, Max.Y), then Center to
	/// Max.
	/// </summary>
	public (Span2<TScalar>, Span2<TScalar>, Span2<TScalar>, Span2<TScalar>) SplitAtCenter()
		=> SplitAt(this.Center);
		
	
	/// <summary>
	/// Bounds the images of the four corners. For an affine map the image of the rectangle is the
	/// parallelogram those corners span, so the result is its exact bounding box; for an arbitrary
	/// function only the corners are taken into account.
	/// </summary>
	public Span2<TScalar> TransformConservative(Func<Vec2<TScalar>, Vec2<TScalar>> t)
	{
		var cp = this.CornersCounterClockwise.Select(t);
		return Union(cp);
	}
	
	public Span2<TScalar> TransformConservative(AffineTransform2<TScalar> t)
	{
		return Union(this.CornersCounterClockwise.Select(p => t.TransformPosition(p)));
	}
	public Span2<TScalar> TransformConservative(ITransform<Vec2<TScalar>, Vec2<TScalar>> transform)
	{
		// A null transform or a NoTransform returns the span unchanged without enumerating the
		// corners.
		if (transform is null or NoTransform<Vec2<TScalar>>) return this;
		return Union(transform.TransformRange(CornersCounterClockwise));
	}
	
	public bool Equals(in Span2<TScalar> other)
	{
		return Min.Equals(other.Min) && 
		       Max.Equals(other.Max);
	}

	public override bool Equals(object obj)
	{
		if (obj is null) return false;
		return obj is Span2<TScalar> bb && this.Equals(in bb);
	}

	public override int GetHashCode()
	{
		unchecked
		{
			return (Min.GetHashCode() * 397) ^ Max.GetHashCode();
		}
	}

	public static bool operator==(in Span2<TScalar> left, in Span2<TScalar> right)
		=> left.Min.Equals(right.Min) && left.Max.Equals(right.Max);

	public static bool operator!=(in Span2<TScalar> left, in Span2<TScalar> right)
		=> !left.Min.Equals(right.Min) || !left.Max.Equals(right.Max);
	
	/// <summary>
	/// Maps relative (u, v) to an absolute point without clamping: (0.5, 0.25) on (0,0)-(10,20)
	/// gives (5,5), and values outside 0..1 extrapolate beyond the span.
	/// </summary>
	public Vec2<TScalar> Interpolate(Vec2<TScalar> uv) => this.Interpolate(uv.X, uv.Y);
	public Span2<TScalar> Interpolate(Span2<TScalar> ds) => new Span2<TScalar>(this.Interpolate(ds.Min), this.Interpolate(ds.Max));
		
	/// <summary>
	/// Lazily yields pointCountX by pointCountY points, X varying inside an outer Y loop, with both
	/// edges included; each count must be at least two for its step to be finite. A 3 by 2 grid
	/// over (0,0)-(10,10) gives (0,0), (5,0), (10,0), (0,10), (5,10), (10,10).
	/// </summary>
	public IEnumerable<Vec2<TScalar>> InterpolatePointGrid(int pointCountX, int pointCountY)
	{
		var stepX = TScalar.One / TScalar.CreateChecked(pointCountX - 1);
		var stepY = TScalar.One / TScalar.CreateChecked(pointCountY - 1);

		for (int y = 0; y < pointCountY; y++)
		{
			for (int x = 0; x < pointCountX; x++)
			{
				yield return this.Interpolate(new Vec2<TScalar>(TScalar.CreateChecked(x) * stepX, TScalar.CreateChecked(y) * stepY));
			}
		}
	}
		
		
	///Returns the corner of the span determined by the given coordinate pair
	/// E.G. (0, 0) -> Min, (1, 1) -> Max
	public Vec2<TScalar> Corner(int u, int v) 
		=> new Vec2<TScalar>(u==0 ? this.Min.X : this.Max.X, v==0 ? this.Min.Y : this.Max.Y);
		
	/// <summary>
	/// Lazily yields the four corners starting at Min, clockwise when Y points up;
	/// CornersCounterClockwise starts at the same corner and runs the other way.
	/// </summary>
	public IEnumerable<Vec2<TScalar>> CornersClockwise
	{
		get
		{
			yield return this.Corner(0, 0); //left bottom
			yield return this.Corner(0, 1); //left top
			yield return this.Corner(1, 1); //right top
			yield return this.Corner(1, 0); //right bottom
		}
	}
		
	public IEnumerable<Vec2<TScalar>> CornersCounterClockwise
	{
		get
		{
			yield return this.Corner(0, 0); //left bottom
			yield return this.Corner(1, 0); //right bottom
			yield return this.Corner(1, 1); //right top
			yield return this.Corner(0, 1); //left top
		}
	}

	/// <summary>
	/// Exposes the private comparer, which uses the same field test and hash combination as Equals
	/// and GetHashCode.
	/// </summary>
	public static IEqualityComparer<Span2<TScalar>> MinMaxComparer { get; } = new MinMaxEqualityComparer();

	/// <summary>
	/// Each ring is built from the four corners, starting at Min, in the winding the method name
	/// gives.
	/// </summary>
	public LinearRing<Vec2<TScalar>, TScalar> ToLinearRingClockwise() => new LinearRing<Vec2<TScalar>, TScalar>(CornersClockwise.ToImmutableArray());
	public LinearRing<Vec2<TScalar>, TScalar> ToLinearRingCounterClockwise() => new LinearRing<Vec2<TScalar>, TScalar>(CornersCounterClockwise.ToImmutableArray());
	public ConvexRing<Vec2<TScalar>, TScalar> ToConvexRingClockwise() => new ConvexRing<Vec2<TScalar>, TScalar>(CornersClockwise.ToImmutableArray());
	public ConvexRing<Vec2<TScalar>, TScalar> ToConvexRingCounterClockwise() => new ConvexRing<Vec2<TScalar>, TScalar>(CornersCounterClockwise.ToImmutableArray());
		
	/// <summary>
	/// Maps both corners of ds into this span's relative coordinates; because InverseInterpolate
	/// divides by width and height, a zero-width axis yields infinity or NaN.
	/// </summary>
	public Span2<TScalar> InverseInterpolate(Span2<TScalar> ds) => new Span2<TScalar>(this.InverseInterpolate(ds.Min), this.InverseInterpolate(ds.Max));

	/// <summary>
	/// For ExactRational the work is handed to ExSpan2Union. The detours through object are needed
	/// because a value of generic type TScalar cannot be cast straight to a concrete type.
	/// </summary>
	public static Span2<TScalar> Union(IEnumerable<Vec2<TScalar>> points)
	{
		if (typeof(TScalar) == typeof(ExactRational))
			return (Span2<TScalar>)(object)((IEnumerable<Vec2<ExactRational>>)(object)points).ExSpan2Union();
		
		// Other scalar types fold like the spans overload, so no points give InverseInfinity and a
		// single point gives a zero-size span.
		var min = Vec2<TScalar>.PositiveInfinity;
		var max = Vec2<TScalar>.NegativeInfinity;
		
		foreach (var p in points)
		{
			min = min.Minimize(p);
			max = max.Maximize(p);
		}
			
		return new Span2<TScalar>(min, max);
	}

	public Span2<TOtherScalar> Cast<TOtherScalar>()
		where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
	{
		return new Span2<TOtherScalar>(Min.Cast<TOtherScalar>(), Max.Cast<TOtherScalar>());
	}

	public static readonly Span2<TScalar> Infinity = new(
		Vec2<TScalar>.NegativeInfinity, 
		Vec2<TScalar>.PositiveInfinity
	);
	
	/// <summary>
	/// Neutral start for a union: the first Minimize and Maximize with any point replace these
	/// bounds, the same seed the Union loops use.
	/// </summary>
	public static readonly Span2<TScalar> InverseInfinity = new(
		Vec2<TScalar>.PositiveInfinity, 
		Vec2<TScalar>.NegativeInfinity
	);

	bool IVolume<Span2<TScalar>>.Contains(in Span2<TScalar> other, bool allowEdgeTouch) => this.Contains(in other, allowEdgeTouch);
	bool IVolume<Span2<TScalar>>.Intersects(in Span2<TScalar> other, bool includeEdgeTouch) => this.Intersects(in other, includeEdgeTouch);

	private sealed class MinMaxEqualityComparer :IEqualityComparer<Span2<TScalar>>
	{
		public bool Equals(Span2<TScalar> x, Span2<TScalar> y) => x.Min.Equals(y.Min) && x.Max.Equals(y.Max);

		public int GetHashCode(Span2<TScalar> obj)
		{
			unchecked {return (obj.Min.GetHashCode() * 397) ^ obj.Max.GetHashCode();}
		}
	}
}

public static class Span2Extensions
{
	/// <summary>
	/// Moves each bound outward by epsilonScale times the GetEpsilon value of that bound's own
	/// coordinate, with a default scale of 8, so each side may move by a different amount.
	/// </summary>
	public static Span2<double> EpsilonExpand(this Span2<double> s, double epsilonScale = 8) 
		=> new Span2<double>(
			s.Min.X - s.Min.X.GetEpsilon() * epsilonScale, 
			s.Min.Y - s.Min.Y.GetEpsilon() * epsilonScale, 
			s.Max.X + s.Max.X.GetEpsilon() * epsilonScale, 
			s.Max.Y + s.Max.Y.GetEpsilon() * epsilonScale 
		);
}
