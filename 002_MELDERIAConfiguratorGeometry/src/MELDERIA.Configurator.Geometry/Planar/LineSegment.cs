/*
 * Models a directed segment between two vertices of a generic vertex type. It answers geometric
 * questions about the segment: its bounds, its right-hand normal, whether a point lies on it, and
 * whether and where it meets another segment. Equality comes in two kinds, full-vertex and
 * position-only, and each kind is either ordered or direction-blind. Both kinds are exposed as
 * static comparers for hashed collections. Intersection first solves the two lines parametrically
 * through GeometryUtils.RayIntersectionTimes, then falls back to a collinear projection when that
 * reports no single crossing. Transform and Flip return new segments rather than changing this
 * one.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Text.Json.Serialization;
using JetBrains.Annotations;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Planar;

[JsonConverter(typeof(LineSegmentJsonConverterFactory))]
public readonly partial struct LineSegment<TVertex, TScalar>
	where TVertex : struct, IVertex2<TVertex, TScalar>
	where TScalar : struct, IFloatingPointIeee754<TScalar>
{
	public readonly TVertex A;
	public readonly TVertex B;

	public LineSegment(in TVertex a, in TVertex b)
	{
		A = a;
		B = b;
	}

	public bool Equals(in LineSegment<TVertex, TScalar> other, bool ignoreDirection)
	{
		if (ignoreDirection)
		{
			// Ends may match in the same order or swapped, so A→B equals B→A when direction is
			// ignored.
			return A.Equals(in other.A) && B.Equals(in other.B) || A.Equals(in other.B) && B.Equals(in other.A);
		}

		return A.Equals(in other.A) && B.Equals(in other.B);
	}

	public bool Equals(in LineSegment<TVertex, TScalar> other)
	{
		return A.Equals(in other.A) && B.Equals(in other.B);
	}

	[ContractAnnotation("null => false")]
	public override bool Equals(object? obj)
	{
		return obj is LineSegment<TVertex, TScalar> v && Equals(v);
	}

	public override int GetHashCode()
	{
		unchecked
		{
			// Multiplying the first hash before mixing in the second makes it order-sensitive,
			// matching Equals, which pairs A with A and B with B.
			var hashCode = A.GetHashCode();
			hashCode *= 397;
			hashCode ^= B.GetHashCode();
			return hashCode;
		}
	}

	public static bool operator ==(in LineSegment<TVertex, TScalar> left, in LineSegment<TVertex, TScalar> right)
	{
		return left.Equals(in right);
	}

	public static bool operator !=(in LineSegment<TVertex, TScalar> left, in LineSegment<TVertex, TScalar> right)
	{
		return !left.Equals(in right);
	}

	public bool Intersects(in LineSegment<TVertex, TScalar> other, bool includeEndpointTouch, bool includeParallelOverlap)
	{
		return Intersects(in other, includeEndpointTouch, includeParallelOverlap, out _);
	}

	public Span2<TScalar> Bounds => Span2<TScalar>.Union(A.Position, B.Position);

	/// <summary>
	/// The normal on the right of the segment's direction (pointing outwards for a counter-clockwise ring), starting at A.
	/// </summary>
	public Ray2<TScalar> OutwardsNormal
	{
		get
		{
			// Rotating d = (dx, dy) to (dy, -dx) turns it 90° clockwise, to the right of travel;
			// e.g. d = (1, 0) gives (0, -1). The normal keeps the segment's length rather than
			// being unit length.
			var d = B.Position - A.Position;
			return new Ray2<TScalar>(A.Position, new Vec2<TScalar>(d.Y, -d.X));
		}
	}

	public bool IsPointOnEdgeOrVertex(Vec2<TScalar> point)
	{
		var a = A.Position;
		var b = B.Position;
		// A zero determinant sign puts the point on the infinite line through A and B, and the
		// bounds check then confines it to the stretch between them.
		return (b - a).DeterminantSign(point - a) == 0 && Bounds.Contains(point, true);
	}

	/// <summary>
	/// Whether the two segments meet, and where.
	/// </summary>
	/// <param name="includeEndpointTouch">whether meeting at an end of either segment counts</param>
	/// <param name="includeParallelOverlap">whether collinear segments that overlap along a stretch count (the point given out is the start of that stretch)</param>
	public bool Intersects(in LineSegment<TVertex, TScalar> other, bool includeEndpointTouch, bool includeParallelOverlap, out Vec2<TScalar> intersectionPoint)
	{
		var a = A.Position;
		var d1 = B.Position - a;
		var c = other.A.Position;
		var d2 = other.B.Position - c;
		var zero = TScalar.Zero;
		var one = TScalar.One;
		intersectionPoint = default;

		// t and u are the parameters along d1 and d2 where the lines cross, and both must lie in
		// [0, 1] for the crossing to be on both segments.
		if (GeometryUtils.RayIntersectionTimes(a, d1, c, d2, out var t, out var u))
		{
			if (t < zero || t > one || u < zero || u > one)
				return false;
			// A parameter of exactly 0 or 1 puts the crossing on an end; e.g. when other starts in
			// the middle of this segment, u = 0.
			var atEnd = t == zero || t == one || u == zero || u == one;
			if (atEnd && !includeEndpointTouch)
				return false;
			intersectionPoint = a + d1 * t;
			return true;
		}

		// parallel: only collinear segments can meet
		if (d1.DeterminantSign(c - a) != 0)
			return false;
		// A zero-length segment has no direction to project onto and would divide by zero below,
		// so it is reported as not intersecting.
		var lengthSqr = d1.LengthSqr();
		if (TScalar.IsZero(lengthSqr))
			return false;
		// t0 and t1 place other's ends along this segment's parameter, and clamping to [0, 1]
		// gives the shared stretch. Example: this segment runs (0,0)→(4,0) and other runs
		// (6,0)→(2,0), so t0 = 1.5 and t1 = 0.5. That gives start 0.5 and end 1, so the reported
		// point is (2,0).
		var t0 = (c - a).Dot(d1) / lengthSqr;
		var t1 = (other.B.Position - a).Dot(d1) / lengthSqr;
		var start = TScalar.Max(zero, TScalar.Min(t0, t1));
		var end = TScalar.Min(one, TScalar.Max(t0, t1));
		if (start > end)
			return false;
		// A single shared point (start == end) counts as an end touch, while a longer shared
		// stretch needs includeParallelOverlap.
		if (start == end ? !includeEndpointTouch : !includeParallelOverlap)
			return false;
		intersectionPoint = a + d1 * start;
		return true;
	}

	public static IEqualityComparer<LineSegment<TVertex, TScalar>> OrderedComparer { get; } = new OrderedComparerImpl();

	/// <summary>
	/// Compares positions only, ignoring any other vertex data, and keeps A-to-B order.
	/// </summary>
	public static IEqualityComparer<LineSegment<TVertex, TScalar>> OrderedPositionComparer { get; } =
		new OrderedPositionComparerImpl();

	public static IEqualityComparer<LineSegment<TVertex, TScalar>> UnorderedComparer { get; } =
		new UnorderedComparerImpl();

	public LineSegment<TVertex, TScalar> Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>>? transform)
	{
		// A null transform returns this segment unchanged.
		if (transform is null)
		{
			return this;
		}

		var a = A.Transform(transform);
		var b = B.Transform(transform);

		return new LineSegment<TVertex, TScalar>(in a, in b);
	}

	public static IEqualityComparer<LineSegment<TVertex, TScalar>> UnorderedPositionComparer { get; } =
		new UnorderedPositionComparerImpl();

	public bool HasVertex(in TVertex v)
	{
		return v.Equals(A) || v.Equals(B);
	}

	public bool SharesVertex(in LineSegment<TVertex, TScalar> other)
	{
		return other.HasVertex(in A) || other.HasVertex(in B);
	}

	public IEnumerable<TVertex> Vertices()
	{
		yield return A;
		yield return B;
	}

	public TVertex GetOtherVertex(TVertex vertex)
	{
		// Matching uses the vertex's full Equals, so a vertex with the right position but other
		// differing data throws; GetOtherVertexByPosition matches by position alone.
		if (vertex.Equals(A)) return B;
		if (vertex.Equals(B)) return A;
		throw new ArgumentException("vertex must precisely match A or B");
	}

	public TVertex GetOtherVertexByPosition(Vec2<TScalar> position)
	{
		// If A and B share a position, A is matched first and B is returned.
		if (position.Equals(A.Position)) return B;
		if (position.Equals(B.Position)) return A;
		throw new ArgumentException("position must precisely match A or B");
	}

	public bool TryGetOtherVertexByPosition(Vec2<TScalar> position, out TVertex otherVertex)
	{
		if (position.Equals(A.Position))
		{
			otherVertex = B;
			return true;
		}

		if (position.Equals(B.Position))
		{
			otherVertex = A;
			return true;
		}

		// The default value only fills the out parameter, so callers must check the return value.
		otherVertex = default!;
		return false;
	}

	public LineSegment<TVertex, TScalar> Flip()
	{
		return new LineSegment<TVertex, TScalar>(in B, in A);
	}

	private class OrderedComparerImpl : IEqualityComparer<LineSegment<TVertex, TScalar>>
	{
		public bool Equals(LineSegment<TVertex, TScalar> x, LineSegment<TVertex, TScalar> y)
		{
			return x.Equals(in y);
		}

		public int GetHashCode(LineSegment<TVertex, TScalar> e)
		{
			return e.GetHashCode();
		}
	}

	private partial class OrderedPositionComparerImpl : IEqualityComparer<LineSegment<TVertex, TScalar>>
	{
		public bool Equals(LineSegment<TVertex, TScalar> x, LineSegment<TVertex, TScalar> y)
		{
			return x.A.Position.Equals(y.A.Position) && x.B.Position.Equals(y.B.Position);
		}

		public int GetHashCode(LineSegment<TVertex, TScalar> obj)
		{
			return HashCode.Combine(obj.A.Position, obj.B.Position);
		}
	}

	private partial class UnorderedPositionComparerImpl : IEqualityComparer<LineSegment<TVertex, TScalar>>
	{
		public bool Equals(LineSegment<TVertex, TScalar> x, LineSegment<TVertex, TScalar> y)
		{
			return x.A.Position.Equals(y.A.Position) && x.B.Position.Equals(y.B.Position)
			       || x.A.Position.Equals(y.B.Position) && x.B.Position.Equals(y.A.Position);
		}

		public int GetHashCode(LineSegment<TVertex, TScalar> e)
		{
			unchecked
			{
				// Summing the two hashes gives the same value for either order, which Equals needs
				// because it accepts swapped ends.
				var hashCode = e.A.Position.GetHashCode();
				hashCode += e.B.Position.GetHashCode();
				return hashCode;
			}
		}
	}

	private class UnorderedComparerImpl : IEqualityComparer<LineSegment<TVertex, TScalar>>
	{
		public bool Equals(LineSegment<TVertex, TScalar> x, LineSegment<TVertex, TScalar> y)
		{
			return x.Equals(in y, true);
		}

		public int GetHashCode(LineSegment<TVertex, TScalar> e)
		{
			unchecked
			{
				// An order-independent sum, as in the position comparer, because Equals here
				// ignores direction.
				var hashCode = e.A.GetHashCode();
				hashCode += e.B.GetHashCode();
				return hashCode;
			}
		}
	}
}
