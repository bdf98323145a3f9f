/*
 * Axis-aligned box in 3D, stored as Min and Max corner vectors over any IEEE floating-point scalar
 * and serialized through Span3JsonConverter. Most operations split the box into the three Span1
 * intervals SpanX, SpanY and SpanZ, run the one-dimensional operation on each axis and rebuild a
 * Span3 from the results. Edge-touch rules, growth and scaling semantics therefore come from
 * Span1. The Union overloads fold boxes or points into a bounding box using Minimize and Maximize;
 * the sequence overloads start from the inverted infinite box. Corners and FacePlanes list the
 * eight vertices and six face planes for callers that need explicit geometry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Serialization;
using System.Text.Json.Serialization;

[JsonConverter(typeof(Span3JsonConverter))]
public readonly partial struct Span3<TScalar> : IAxisAlignedSpan<Span3<TScalar>>, IVolume<Span3<TScalar>> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public static readonly Span3<TScalar> Zero = new Span3<TScalar>(Vec3<TScalar>.Zero, Vec3<TScalar>.Zero);
    public static readonly Span3<TScalar> UnitNegPos = new Span3<TScalar>(Vec3<TScalar>.NOne, Vec3<TScalar>.One);
    public static readonly Span3<TScalar> Unit01 = new Span3<TScalar>(Vec3<TScalar>.Zero, Vec3<TScalar>.One);

    /// <summary>
    /// Spans every axis from negative to positive infinity, so it bounds every finite point.
    /// </summary>
    public static readonly Span3<TScalar> Infinity = new Span3<TScalar>(Vec3<TScalar>.NegativeInfinity, Vec3<TScalar>.PositiveInfinity);
    /// <summary>
    /// Min is +infinity and Max is −infinity on each axis, so Contains fails for every finite
    /// point. A Union with this value starting from it yields just the other operand's bounds,
    /// which is why the sequence Union overloads seed their fold with the same two vectors.
    /// </summary>
    public static readonly Span3<TScalar> InverseInfinity = new Span3<TScalar>(Vec3<TScalar>.PositiveInfinity, Vec3<TScalar>.NegativeInfinity);

    /// <summary>
    /// No constructor checks that Min ≤ Max, so an inverted span such as InverseInfinity is a legal
    /// value.
    /// </summary>
    public readonly Vec3<TScalar> Min, Max;

    /// <summary>
    /// Degenerate box of zero size at the point; a later Union grows it.
    /// </summary>
    public Span3(in Vec3<TScalar> point)
    {
        Min = point; Max = point;
    }
    
    public Span3(in Vec3<TScalar> min, in Vec3<TScalar> max)
    {
        Min = min; Max = max;
    }

    public Span3(TScalar minX, TScalar minY, TScalar minZ, TScalar maxX, TScalar maxY, TScalar maxZ)
    {
        Min = new Vec3<TScalar>(minX, minY, minZ);
        Max = new Vec3<TScalar>(maxX, maxY, maxZ);
    }

    public Span3(in Span1<TScalar> spanX, in Span1<TScalar> spanY, in Span1<TScalar> spanZ)
    {
        Min = new Vec3<TScalar>(spanX.Min, spanY.Min, spanZ.Min);
        Max = new Vec3<TScalar>(spanX.Max, spanY.Max, spanZ.Max);
    }

    public Span1<TScalar> SpanX => new Span1<TScalar>(Min.X, Max.X);
    public Span1<TScalar> SpanY => new Span1<TScalar>(Min.Y, Max.Y);
    public Span1<TScalar> SpanZ => new Span1<TScalar>(Min.Z, Max.Z);

    /// <summary>
    /// Same result as GetAxisSpan, built from SpanX/SpanY/SpanZ; any axis outside 0..2 throws.
    /// </summary>
    public Span1<TScalar> this[int axis] => axis switch
    {
        0 => SpanX,
        1 => SpanY,
        2 => SpanZ,
        _ => throw new ArgumentOutOfRangeException(nameof(axis))
    };

    public Span1<TScalar> GetAxisSpan(int axis)
    {
        return axis switch 
        {
            0 => new Span1<TScalar>(Min.X, Max.X),
            1 => new Span1<TScalar>(Min.Y, Max.Y),
            2 => new Span1<TScalar>(Min.Z, Max.Z),
            _ => throw new ArgumentOutOfRangeException(nameof(axis))
        };
    }
    
    
    
    public bool Equals(Span3<TScalar> other)
    {
        return Min.Equals(other.Min) && Max.Equals(other.Max);
    }

    /// <summary>
    /// Axes are tested in order X, Y, Z and stop at the first miss. On failure the out value is
    /// default, not a meaningful box, so callers must check the return value.
    /// </summary>
    public bool TryGetIntersection(Span3<TScalar> other, out Span3<TScalar> intersection)
    {
        if (SpanX.TryGetIntersection(other.SpanX, out var spanX)
            && SpanY.TryGetIntersection(other.SpanY, out var spanY)
            && SpanZ.TryGetIntersection(other.SpanZ, out var spanZ))
        {
            intersection = new Span3<TScalar>(spanX, spanY, spanZ);
            return true;
        }
        else
        {
            intersection = default;
            return false;
        }
    }

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj)) return false;
        // Boxes a match into the typed Equals, so equality is exact component comparison of Min
        // and Max.
        return obj is Span3<TScalar> && Equals((Span3<TScalar>)obj);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Multiplying the Min hash by 397 before the XOR keeps a span from hashing the same as
            // the one with Min and Max swapped.
            return (Min.GetHashCode() * 397) ^ Max.GetHashCode();
        }
    }

    public static bool operator == (in Span3<TScalar> left, in Span3<TScalar> right) => left.Equals(right);
    public static bool operator != (in Span3<TScalar> left, in Span3<TScalar> right) => !left.Equals(right);

    /// <summary>
    /// Uses the same Min/Max comparison and hash as the struct's own Equals and GetHashCode, for
    /// dictionaries or sets that take an explicit comparer.
    /// </summary>
    private sealed class MinMaxEqualityComparer : IEqualityComparer<Span3<TScalar>>
    {
        public bool Equals(Span3<TScalar> a, Span3<TScalar> b)
        {
            return a.Min.Equals(b.Min) && a.Max.Equals(b.Max);
        }

        public int GetHashCode(Span3<TScalar> obj)
        {
            unchecked
            {
                return (obj.Min.GetHashCode() * 397) ^ obj.Max.GetHashCode();
            }
        }
    }
    public static IEqualityComparer<Span3<TScalar>> MinMaxComparer { get; } = new MinMaxEqualityComparer();
    
    
    /// <summary>
    /// The axis (0 = X, 1 = Y, 2 = Z) along which the span is largest.
    /// </summary>
    public int MajorAxis
    {
        get
        {
            var size = Max - Min;
            // Ties go to the lower axis index. For size (2, 2, 1), X ≥ Y and X ≥ Z give 0. For
            // size (1, 3, 3), X < Y sends it to Y ≥ Z, which gives 1.
            return size.X >= size.Y ? (size.X >= size.Z ? 0 : 2) : (size.Y >= size.Z ? 1 : 2);
        }
    }

    /// <summary>
    /// Size comes from the Span1 of the major axis.
    /// </summary>
    public TScalar MajorAxisSize => this[MajorAxis].Size;
    
    
    public Span3<TScalar> Union(in Span3<TScalar> s)
    {
        var min = Min.Minimize(s.Min);
        var max = Max.Maximize(s.Max);
        return new Span3<TScalar>(min, max);
    }
    
    public Span3<TScalar> Union(in Vec3<TScalar> a)
    {
        var min = Min.Minimize(a);
        var max = Max.Maximize(a);
        return new Span3<TScalar>(min, max);
    }
    
    public static Span3<TScalar> Union(IEnumerable<Span3<TScalar>> spans)
    {
        // An empty sequence never enters the loop, so the result equals InverseInfinity.
        var min = Vec3<TScalar>.PositiveInfinity;
        var max = Vec3<TScalar>.NegativeInfinity;
        foreach (var s in spans)
        {
            min = min.Minimize(s.Min);
            max = max.Maximize(s.Max);
        }
        return new Span3<TScalar>(min, max);
    }
    
    public static Span3<TScalar> Union(in Vec3<TScalar> a, in Vec3<TScalar> b)
    {
        var min = a.Minimize(b);
        var max = a.Maximize(b);
        return new Span3<TScalar>(min, max);
    }
    
    public static Span3<TScalar> Union(in Vec3<TScalar> a, in Vec3<TScalar> b, in Vec3<TScalar> c)
    {
        var min = a.Minimize(b).Minimize(c);
        var max = a.Maximize(b).Maximize(c);
        return new Span3<TScalar>(min, max);
    }
    
    public static Span3<TScalar> Union(IEnumerable<Vec3<TScalar>> points)
    {
        // For the ExactRational scalar, the work goes to ExSpan3Union. The double cast through
        // object is needed because the generic sequence and result types are only known to match
        // at run time.
        if (typeof(TScalar) == typeof(Numerics.ExactRational))
        {
            var points_ex = (IEnumerable<Vec3<Numerics.ExactRational>>)points;
            return (Span3<TScalar>)(object)points_ex.ExSpan3Union();
        }
        var min = Vec3<TScalar>.PositiveInfinity;
        var max = Vec3<TScalar>.NegativeInfinity;
        foreach (var p in points)
        {
            min = min.Minimize(p);
            max = max.Maximize(p);
        }
        return new Span3<TScalar>(min, max);
    }

    /// <summary>
    /// Bounding box of the vertex positions; an empty vertex set gives InverseInfinity through the
    /// point Union.
    /// </summary>
    public static Span3<TScalar> Create<TVertex>(IEnumerable<TVertex> vertices)
        where TVertex : struct, Meshes.IVertex3<TVertex, TScalar>
        => Union(vertices.Select(v => v.Position));

    public Span3<TScalar> GrowAtCenter(TScalar amount)
    {
        // Each axis is widened by Span1.GrowAtCenter with the same amount, so the meaning of
        // amount (per side or total) is Span1's.
        var spanXExpanded = SpanX.GrowAtCenter(amount);
        var spanYExpanded = SpanY.GrowAtCenter(amount);
        var spanZExpanded = SpanZ.GrowAtCenter(amount);
        return new Span3<TScalar>(spanXExpanded, spanYExpanded, spanZExpanded);
    }

    public Span3<TScalar> GrowAtCenter(TScalar amountX, TScalar amountY, TScalar amountZ)
    {
        var spanXExpanded = SpanX.GrowAtCenter(amountX);
        var spanYExpanded = SpanY.GrowAtCenter(amountY);
        var spanZExpanded = SpanZ.GrowAtCenter(amountZ);
        return new Span3<TScalar>(spanXExpanded, spanYExpanded, spanZExpanded);
    }

    public Span3<TScalar> ScaleAtCenter(TScalar scale)
    {
        // Scales each axis about its own centre via Span1.ScaleAtCenter; Scale below uses
        // Span1.Scale instead.
        var spanXExpanded = SpanX.ScaleAtCenter(scale);
        var spanYExpanded = SpanY.ScaleAtCenter(scale);
        var spanZExpanded = SpanZ.ScaleAtCenter(scale);
        return new Span3<TScalar>(spanXExpanded, spanYExpanded, spanZExpanded);
    }

    public Span3<TScalar> Scale(TScalar scale)
    {
        var spanXExpanded = SpanX.Scale(scale);
        var spanYExpanded = SpanY.Scale(scale);
        var spanZExpanded = SpanZ.Scale(scale);
        return new Span3<TScalar>(spanXExpanded, spanYExpanded, spanZExpanded);
    }
    
    public CornersEnumerable Corners()
    {
        return new CornersEnumerable(this);
    }

    /// <summary>
    /// Holds one enumerator struct, and each GetEnumerator returns a copy of it. Every foreach
    /// therefore starts at index −1 independently, and the interface versions box a fresh copy.
    /// </summary>
    public readonly struct CornersEnumerable : IEnumerable<Vec3<TScalar>>
    {
        private readonly CornersEnumerator enumerator;

        public CornersEnumerable(in Span3<TScalar> span)
        {
            this.enumerator = new CornersEnumerator(span);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return enumerator;
        }

        IEnumerator<Vec3<TScalar>> IEnumerable<Vec3<TScalar>>.GetEnumerator()
        {
            return enumerator;
        }

        public CornersEnumerator GetEnumerator()
        {
            return enumerator;
        }
    }

    public struct CornersEnumerator : IEnumerator<Vec3<TScalar>>
    {
        private readonly Span3<TScalar> span;
        private int index;

        public CornersEnumerator(in Span3<TScalar> span)
        {
            this.span = span;
            index = -1;
        }

        public void Reset()
        {
            index = -1;
        }

        object IEnumerator.Current => Current;

        public Vec3<TScalar> Current 
        {
            get
            {
                // Bit 0 of the index picks X, bit 1 picks Y, bit 2 picks Z, with a clear bit
                // meaning Min. Index 0 is Min, 7 is Max, and 5 (binary 101) gives (Max.X, Min.Y,
                // Max.Z).
                var bit0 = index & 1;
                var bit1 = index & 2;
                var bit2 = index & 4;
                return new Vec3<TScalar>(
                    bit0 == 0 ? span.Min.X : span.Max.X,
                    bit1 == 0 ? span.Min.Y : span.Max.Y,
                    bit2 == 0 ? span.Min.Z : span.Max.Z
                );
            }
        }

        public bool MoveNext()
        {
            // Yields indices 0 to 7, eight corners in all; later calls keep returning false.
            index++;
            return index < 8;
        }

        public void Dispose()
        {
        }
    }
    /// <summary>
    /// Six planes in the order −X, +X, −Y, +Y, −Z, +Z. Each pairs an axis normal with the matching
    /// Min or Max coordinate, so the normals point away from the box when Min ≤ Max.
    /// </summary>
    public IEnumerable<Plane<TScalar>> FacePlanes()
    {
        yield return Plane<TScalar>.FromNormalAndCoordinate(-Vec3<TScalar>.UnitX, Min.X);
        yield return Plane<TScalar>.FromNormalAndCoordinate(Vec3<TScalar>.UnitX, Max.X);
        yield return Plane<TScalar>.FromNormalAndCoordinate(-Vec3<TScalar>.UnitY, Min.Y);
        yield return Plane<TScalar>.FromNormalAndCoordinate(Vec3<TScalar>.UnitY, Max.Y);
        yield return Plane<TScalar>.FromNormalAndCoordinate(-Vec3<TScalar>.UnitZ, Min.Z);
        yield return Plane<TScalar>.FromNormalAndCoordinate(Vec3<TScalar>.UnitZ, Max.Z);
    }
    
    /// <summary>
    /// Replaces the span of one axis
    /// </summary>
    /// <param name="axis">Axis to replace</param>
    /// <param name="span">Axis span to take</param>
    /// <returns>New span with replaced desired axis</returns>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public Span3<TScalar> ReplaceAxis(int axis, in Span1<TScalar> span)
    {
        // Only the chosen axis changes. For example, ReplaceAxis(1, s) keeps X and Z and takes Y's
        // bounds from s.
        switch (axis)
        {
            case 0: 
                return new Span3<TScalar>(span, this.SpanY, this.SpanZ);
            case 1: 
                return new Span3<TScalar>(this.SpanX, span, this.SpanZ);
            case 2: 
                return new Span3<TScalar>(this.SpanX, this.SpanY, span);
            default: 
                throw new ArgumentOutOfRangeException(nameof(axis));
        }
    }
    
    /// <summary>
    /// True only if every axis interval contains the other's, under Span1's edge-touch rule.
    /// </summary>
    public bool Contains(in Span3<TScalar> other, bool allowEdgeTouch)
    {
        return SpanX.Contains(other.SpanX, allowEdgeTouch) &&
               SpanY.Contains(other.SpanY, allowEdgeTouch) &&
               SpanZ.Contains(other.SpanZ, allowEdgeTouch);
    }
    
    /// <summary>
    /// Whether the point lies in the span; the flags say whether a point on the min or max faces counts.
    /// </summary>
    public bool Contains(in Vec3<TScalar> point, bool includeMin, bool includeMax)
    {
        // For the X range 0..1, the point x = 1 passes only when includeMax is true. A NaN
        // coordinate fails every comparison, so it is never contained.
        bool Axis(TScalar v, TScalar min, TScalar max) =>
            (includeMin ? min <= v : min < v) && (includeMax ? v <= max : v < max);
        return Axis(point.X, Min.X, Max.X) && Axis(point.Y, Min.Y, Max.Y) && Axis(point.Z, Min.Z, Max.Z);
    }

    public bool Intersects(in Span3<TScalar> other, bool includeEdgeTouch)
    {
        // Boxes overlap only if all three axis intervals overlap; one separated axis is enough to
        // return false.
        return SpanX.Intersects(other.SpanX, includeEdgeTouch) &&
               SpanY.Intersects(other.SpanY, includeEdgeTouch) &&
               SpanZ.Intersects(other.SpanZ, includeEdgeTouch);
    }

    /// <summary>
    /// Converts both corners with Vec3.Cast, so precision loss or range effects follow that
    /// conversion.
    /// </summary>
    public Span3<T> Cast<T>() where T : struct, IFloatingPointIeee754<T>
    {
        var newMin = Min.Cast<T>();
        var newMax = Max.Cast<T>();
        return new Span3<T>(newMin, newMax);
    }

    /// <summary>
    /// Interface members forward to the public overloads of the same name.
    /// </summary>
    bool IVolume<Span3<TScalar>>.Contains(in Span3<TScalar> other, bool allowEdgeTouch) => Contains(other, allowEdgeTouch);
    bool IVolume<Span3<TScalar>>.Intersects(in Span3<TScalar> other, bool includeEdgeTouch) => Intersects(other, includeEdgeTouch);
}
