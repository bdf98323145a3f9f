using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Numerics;

public static class NumericUtils
{
    /// <summary>The spacing of doubles at the given value (one unit in the last place of its magnitude).</summary>
    public static double GetEpsilon(this double value)
    {
        var magnitude = Math.Abs(value);
        if (double.IsInfinity(magnitude) || double.IsNaN(magnitude))
            return double.NaN;
        return Math.BitIncrement(magnitude) - magnitude;
    }

    /// <summary>The largest integer whose square is not above the value.</summary>
    public static BigInteger Sqrt(this BigInteger value) => value.NthRoot(2);

    /// <summary>The largest integer whose n-th power is not above the value (the value must not be negative).</summary>
    public static BigInteger NthRoot(this BigInteger value, int root)
    {
        if (value.Sign < 0)
            throw new ArgumentOutOfRangeException(nameof(value));
        if (root < 1)
            throw new ArgumentOutOfRangeException(nameof(root));
        if (value.IsZero || value.IsOne || root == 1)
            return value;

        // Newton iteration from an upper bound
        var bits = (int)(value.GetBitLength() / root) + 1;
        var x = BigInteger.One << bits;
        while (true)
        {
            var y = ((root - 1) * x + value / BigInteger.Pow(x, root - 1)) / root;
            if (y >= x)
                return x;
            x = y;
        }
    }

    /// <summary>The largest magnitude of any coordinate of the span.</summary>
    public static double GetMaxMagnitude(Span2<double> span)
        => Math.Max(Math.Max(Math.Abs(span.Min.X), Math.Abs(span.Min.Y)), Math.Max(Math.Abs(span.Max.X), Math.Abs(span.Max.Y)));

    /// <summary>
    /// Every index below count once, spread out: first every segment-th index, then those one further on, and so on.
    /// </summary>
    public static IEnumerable<int> SegmentedLoopOrder(int count, int segment)
    {
        for (var offset = 0; offset < segment && offset < count; offset++)
            for (var i = offset; i < count; i += segment)
                yield return i;
    }
}
