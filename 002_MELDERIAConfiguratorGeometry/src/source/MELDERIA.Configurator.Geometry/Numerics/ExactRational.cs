using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Serialization;

namespace MELDERIA.Configurator.Geometry.Numerics;

/// <summary>
/// Represent a rational number with an arbitrary precision.
/// It provides addition, subtraction and multiplication with arbitrary values.
/// See http://blogs.msdn.com/b/nikos/archive/2011/03/11/how-to-write-a-custom-biginteger-struct-for-net.aspx .
/// </summary>
[JsonConverter(typeof(ExactRationalJsonConverter))]
public readonly struct ExactRational : IFloatingPointIeee754<ExactRational>
{
    /// <summary>
    /// Numerator with the value's sign. For NaN and the infinities it holds only the sign: 0, 1 or
    /// -1.
    /// </summary>
    readonly BigInteger _num;
    /// <summary>
    /// Stored with 0 and 1 swapped: 0 means the denominator is 1, 1 means it is 0 (NaN or an
    /// infinity), and any other value is the denominator itself. This makes default(ExactRational)
    /// read as 0/1 and equal Zero. Outside the Is* checks, read it through Denominator. Values are
    /// kept in lowest terms with a positive denominator, so == and GetHashCode compare the two
    /// fields directly.
    /// </summary>
    readonly BigInteger _den;

    /// <summary>Gets ExactRational value which contains <see cref="One" />.</summary>
    public static ExactRational One { get; } = new(BigInteger.One, BigInteger.One);

    /// <summary>Gets ExactRational value which contains 2</summary>
    public static ExactRational Two { get; } = new(BigInteger.One + BigInteger.One, BigInteger.One);

    /// <summary>Gets ExactRational value which contains one half.</summary>
    public static ExactRational Half { get; } = new(BigInteger.One, BigInteger.One + BigInteger.One);

    /// <summary>Gets ExactRational value which contains <see cref="NegativeOne" />.</summary>
    public static ExactRational NegativeOne { get; } = new(-BigInteger.One, BigInteger.One);

    /// <summary>Gets ExactRational value which contains <see cref="Zero" />.</summary>
    public static ExactRational Zero { get; } = new(BigInteger.Zero, BigInteger.One);

    /// <summary>Gets an <see cref="PositiveInfinity" /> that represents positive infinity.</summary>
    /// <value>An <see cref="PositiveInfinity" /> that represents positive infinity.</value>
    public static ExactRational PositiveInfinity { get; } = new(1, 0);

    /// <summary>Gets an <see cref="NegativeInfinity" /> that represents negative infinity.</summary>
    /// <value>An <see cref="NegativeInfinity" /> that represents negative infinity.</value>
    public static ExactRational NegativeInfinity { get; } = new(-1, 0);

    /// <summary>Gets an <see cref="NaN" /> that represents Not a Number (NaN).</summary>
    /// <value>An <see cref="NaN" /> that represents Not a Number (NaN).</value>
    public static ExactRational NaN { get; } = new(0, 0);

    /// <summary>Gets the additive identity of the current type.</summary>
    public static ExactRational AdditiveIdentity { get; } = Zero;

    /// <summary>Gets the multiplicative identity of the current type.</summary>
    public static ExactRational MultiplicativeIdentity { get; } = One;

    /// <summary>Gets the radix, or base, for the current type.</summary>
    /// <value>The radix, or base, for the current type.</value>
    public static int Radix => 2;

    /// <summary>Gets the numerator of the number.</summary>
    /// <returns>Returns the value of the numerator property, expressed as a <see cref="BigInteger" />.</returns>
    public BigInteger Numerator => _num;

    /// <summary>Gets the denominator of the rational</summary>
    /// <returns>Returns the value of the denominator property, expressed as a <see cref="BigInteger" />.</returns>
    public BigInteger Denominator
    {
        // Undoes the swap in the field encoding: integers return 1, and NaN and infinities return
        // 0.
        get
        {
            if (_den.IsZero)
                return BigInteger.One;

            if (_den.IsOne)
                return BigInteger.Zero;

            return _den;
        }
    }

    /// <summary>
    /// Returns a value indicating whether the specified number evaluates to not a number (<see cref="NaN" />).
    /// </summary>
    /// <value>
    /// <c>true</c> if <paramref name="value" /> evaluates to not a number (<see cref="NaN" />); otherwise, <c>false</c>.
    /// </value>
    public bool IsNaN => (_num.IsZero && _den.IsOne);

    /// <summary>Gets a value indicating whether the current value is zero.</summary>
    /// <value><c>true</c> if the current value equals <see cref="Zero" />; otherwise, <c>false</c>.</value>
    public bool IsZero => _num.IsZero && _den.IsZero;

    /// <summary>
    /// Returns a value that indicates whether the specified value is one.
    /// </summary>
    /// <value>
    /// <c>true</c> if <paramref name="value" /> equals <see cref="One" />; otherwise, <c>false</c>.
    /// </value>
    public bool IsOne => (_num.IsOne && _den.IsZero);

    /// <summary>
    /// Gets a value indicating whether the current value is an infinity.
    /// </summary>
    /// <value>
    /// <c>true</c> if [is infinity]; otherwise, <c>false</c>.
    /// </value>
    public bool IsInfinity => (!_num.IsZero && _den.IsOne);

    /// <summary>Returns a value that indicates whether the specified value is positive infinity.</summary>
    /// <param name="value">An object to test.</param>
    /// <returns><c>true</c> if <paramref name="value" /> equals <see cref="PositiveInfinity" />; otherwise, <c>false</c>.</returns>
    public bool IsPositiveInfinity => (_num.IsOne && _den.IsOne);

    /// <summary>Returns a value that indicates whether the specified value is negative infinity.</summary>
    /// <param name="value">An object to test.</param>
    /// <returns><c>true</c> if <paramref name="value" /> equals <see cref="NegativeInfinity" />; otherwise, <c>false</c>.</returns>
    public bool IsNegativeInfinity => (_num == -BigInteger.One && _den.IsOne);

    static bool INumberBase<ExactRational>.IsInfinity(ExactRational value) => value.IsInfinity;

    static bool INumberBase<ExactRational>.IsPositiveInfinity(ExactRational value) => value.IsPositiveInfinity;

    static bool INumberBase<ExactRational>.IsNegativeInfinity(ExactRational value) => value.IsNegativeInfinity;

    static bool INumberBase<ExactRational>.IsNaN(ExactRational value) => value.IsNaN;

    /// <summary>Returns a value that indicates whether the sign of the value is negative.</summary>
    /// <param name="value">The value to examine.</param>
    /// <returns><c>true</c> if the value of <paramref name="value" /> is less than zero; <c>false</c> if <paramref name="value" /> is greater than or equal to zero.</returns>
    public static bool IsNegative(ExactRational value) => (value._num.Sign < 0);

    /// <summary>
    /// Returns a value that indicates whether the value is normal.
    /// </summary>
    /// <param name="value">The value to examine.</param>
    /// <returns><c>true</c> if <paramref name="value" /> is normal; otherwise, <c>false</c>.</returns>
    public static bool IsNormal(ExactRational value) => (!value.IsInfinity && !value.IsNaN);

    /// <summary>
    /// Returns a value that indicates whether the specified value is an odd integer.
    /// </summary>
    /// <param name="value">A double-precision floating-point number.</param>
    /// <returns>
    ///   <c>true</c> if value is an odd integer; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsOddInteger(ExactRational value)
    {
        // The infinities have an odd numerator of ±1 but denominator 0, so they fail the integer
        // test.
        if (!value.Numerator.IsEven)
            return value.Denominator.IsOne;

        return false;
    }

    /// <summary>Returns a value indicating whether the sign of a floating-point number specified by a value is positive.</summary>
    /// <param name="value">A number.</param>
    /// <returns><c>true</c> if the value of the <paramref name="value" /> parameter is greater than or equal to <see cref="Zero" />; otherwise, <c>false</c>.</returns>
    public static bool IsPositive(ExactRational value) => (value._num.Sign >= 0);

    /// <summary>Returns a value that indicates whether a specified number evaluates to a real number.</summary>
    /// <param name="value">A double-precision floating-point number.</param>
    /// <returns><c>true</c> if the <paramref name="value" /> parameter is neither <see cref="NaN" /> nor an infinity; otherwise, false.</returns>
    public static bool IsRealNumber(ExactRational value)
    {
        if (value.IsNaN)
            return false;

        if (value.IsInfinity)
            return false;

        return true;
    }

    /// <summary>
    /// Tests whether a value represents a subnormal value.
    /// </summary>
    /// <param name="value">A floating-point number.</param>
    /// <returns><c>true</c> if <paramref name="value"/> evaluates to a subnormal value; otherwise, <c>false</c>.</returns>
    public static bool IsSubnormal(ExactRational value) => false;

    static bool INumberBase<ExactRational>.IsZero(ExactRational value) => value.IsZero;

    /// <summary>Returns the smaller of two floating-point numbers.</summary>
    /// <param name="x">The first of two floating-point numbers to compare.</param>
    /// <param name="y">The second of two floating-point numbers to compare.</param>
    /// <returns>
    /// <paramref name="x" /> or <paramref name="y" />, whichever is smaller.
    /// </returns>
    public static ExactRational Min(ExactRational x, ExactRational y)
    {
        // On a tie, y is returned.
        if (x.CompareTo(y) >= 0)
            return y;

        return x;
    }

    /// <summary>Returns the larger of two floating-point numbers.</summary>
    /// <param name="x">The first of two floating-point numbers to compare.</param>
    /// <param name="y">The second of two floating-point numbers to compare.</param>
    /// <returns>
    /// <paramref name="x" /> or <paramref name="y" />, whichever is larger.
    /// </returns>
    public static ExactRational Max(ExactRational x, ExactRational y)
    {
        if (x.CompareTo(y) < 0)
            return y;

        return x;
    }

    /// <summary>Returns the number with the larger magnitude.</summary>
    /// <param name="x">A floating-point number.</param>
    /// <param name="y">A floating-point number.</param>
    /// <returns>The larger of the absolute values of <paramref name="x" /> and <paramref name="y" />.</returns>
    public static ExactRational MaxMagnitude(ExactRational x, ExactRational y) => Max(Abs(x), Abs(y));

    /// <summary>Returns the number with the larger magnitude.</summary>
    /// <param name="x">A floating-point number.</param>
    /// <param name="y">A floating-point number.</param>
    /// <returns>The larger of the absolute values of <paramref name="x" /> and <paramref name="y" />.</returns>
    public static ExactRational MaxMagnitudeNumber(ExactRational x, ExactRational y) => Max(Abs(x), Abs(y));

    /// <summary>Returns the number with the smaller magnitude.</summary>
    /// <param name="x">A floating-point number.</param>
    /// <param name="y">A floating-point number.</param>
    /// <returns>The smaller of the absolute values of <paramref name="x" /> and <paramref name="y" />.</returns>
    public static ExactRational MinMagnitude(ExactRational x, ExactRational y) => Min(Abs(x), Abs(y));

    /// <summary>Returns the number with the smaller magnitude.</summary>
    /// <param name="x">A floating-point number.</param>
    /// <param name="y">A floating-point number.</param>
    /// <returns>The smaller of the absolute values of <paramref name="x" /> and <paramref name="y" />.</returns>
    public static ExactRational MinMagnitudeNumber(ExactRational x, ExactRational y) => Min(Abs(x), Abs(y));

    /// <summary>Parses a span of characters into a value.</summary>
    /// <param name="s">The span of characters to parse.</param>
    /// <param name="style">A bitwise combination of number styles that can be present in <paramref name="s" />.</param>
    /// <param name="provider">An object that provides culture-specific formatting information about <paramref name="s" />.</param>
    /// <returns>The result of parsing <paramref name="s" />.</returns>
    public static ExactRational Parse(ReadOnlySpan<char> s, NumberStyles style, IFormatProvider? provider) => throw new NotSupportedException();

    public static ExactRational Parse(string s, NumberStyles style, IFormatProvider? provider) => throw new NotSupportedException();

    /// <summary>
    /// Checked, saturating and truncating conversions behave the same. double converts exactly
    /// through ValueOf, float is widened to double first, and int is widened. Any other source type
    /// throws NotSupportedException rather than returning false.
    /// </summary>
    public static bool TryConvertFromChecked<TOther>(TOther value, [NotNullWhen(true)] out ExactRational result) where TOther : INumberBase<TOther>
    {
        if (typeof(TOther) == typeof(double))
        {
            result = ValueOf((double)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(float))
        {
            result = ValueOf((float)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(int))
        {
            result = ValueOf((int)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(ExactRational))
        {
            result = (ExactRational)(object)value;
            return true;
        }

        throw new NotSupportedException();
    }

    public static bool TryConvertFromSaturating<TOther>(TOther value, [NotNullWhen(true)] out ExactRational result) where TOther : INumberBase<TOther>
    {
        if (typeof(TOther) == typeof(double))
        {
            result = ValueOf((double)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(float))
        {
            result = ValueOf((float)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(int))
        {
            result = ValueOf((int)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(ExactRational))
        {
            result = (ExactRational)(object)value;
            return true;
        }

        throw new NotSupportedException();
    }

    public static bool TryConvertFromTruncating<TOther>(TOther value, [NotNullWhen(true)] out ExactRational result) where TOther : INumberBase<TOther>
    {
        if (typeof(TOther) == typeof(double))
        {
            result = ValueOf((double)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(float))
        {
            result = ValueOf((float)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(int))
        {
            result = ValueOf((int)(object)value);
            return true;
        }

        if (typeof(TOther) == typeof(ExactRational))
        {
            result = (ExactRational)(object)value;
            return true;
        }

        throw new NotSupportedException();
    }


    /// <summary>
    /// The only target is double, produced by ApproximateDouble, so the result is rounded and no
    /// overflow check is made. Other target types throw.
    /// </summary>
    public static bool TryConvertToChecked<TOther>(ExactRational value, [NotNullWhen(true)] out TOther result) where TOther : INumberBase<TOther>
    {
        if (typeof(TOther) == typeof(double))
        {
            result = (TOther)(object)value.ApproximateDouble();
            return true;
        }

        throw new NotSupportedException();
    }

    public static bool TryConvertToSaturating<TOther>(ExactRational value, [NotNullWhen(true)] out TOther result) where TOther : INumberBase<TOther>
    {
        if (typeof(TOther) == typeof(double))
        {
            result = (TOther)(object)value.ApproximateDouble();
            return true;
        }

        throw new NotSupportedException();
    }

    public static bool TryConvertToTruncating<TOther>(ExactRational value, [NotNullWhen(true)] out TOther result) where TOther : INumberBase<TOther>
    {
        if (typeof(TOther) == typeof(double))
        {
            result = (TOther)(object)value.ApproximateDouble();
            return true;
        }

        throw new NotSupportedException();
    }

    /// <summary>Tries to parse a span of characters into a value.</summary>
    /// <param name="s">The span of characters to parse.</param>
    /// <param name="style">A bitwise combination of number styles that can be present in <paramref name="s" />.</param>
    /// <param name="provider">An object that provides culture-specific formatting information about <paramref name="s" />.</param>
    /// <param name="result">The result of parsing <paramref name="s" />.</param>
    /// <returns><c>true</c> if the parse was successful; otherwise, <c>false</c>.</returns>
    public static bool TryParse(ReadOnlySpan<char> s, NumberStyles style, IFormatProvider? provider, [NotNullWhen(true)] out ExactRational result) => throw new NotSupportedException();

    public static bool TryParse(string s, NumberStyles style, IFormatProvider? provider, [NotNullWhen(true)] out ExactRational result) => throw new NotSupportedException();

    /// <summary>
    /// E is the exact value of the double 2.718281828459045, not e itself. Non-integer x is raised
    /// through approximate roots, so the result is an approximation.
    /// </summary>
    public static ExactRational Exp(ExactRational x) => Pow(E, x);

    public static ExactRational Exp10(ExactRational x) => Pow(10, x);

    public static ExactRational Exp2(ExactRational x) => Pow(2, x);

    public int GetExponentByteCount() => throw new NotSupportedException();

    public int GetExponentShortestBitLength() => throw new NotSupportedException();

    public int GetSignificandBitLength() => throw new NotSupportedException();

    public int GetSignificandByteCount() => throw new NotSupportedException();

    public static ExactRational Round(ExactRational x, int digits, MidpointRounding mode) => throw new NotSupportedException();

    public bool TryWriteExponentBigEndian(Span<byte> destination, out int bytesWritten) => throw new NotSupportedException();

    public bool TryWriteExponentLittleEndian(Span<byte> destination, out int bytesWritten) => throw new NotSupportedException();

    public bool TryWriteSignificandBigEndian(Span<byte> destination, out int bytesWritten) => throw new NotSupportedException();

    public bool TryWriteSignificandLittleEndian(Span<byte> destination, out int bytesWritten) => throw new NotSupportedException();

    /// <summary>
    /// For most rational inputs these results are irrational and cannot be held exactly, hence
    /// NotExactException.
    /// </summary>
    public static ExactRational Acosh(ExactRational x) => throw new NotExactException();

    public static ExactRational Asinh(ExactRational x) => throw new NotExactException();

    public static ExactRational Atanh(ExactRational x) => throw new NotExactException();

    public static ExactRational Cosh(ExactRational x) => throw new NotExactException();

    public static ExactRational Sinh(ExactRational x) => throw new NotExactException();

    public static ExactRational Tanh(ExactRational x) => throw new NotExactException();

    public static ExactRational Log(ExactRational x) => throw new NotExactException();

    public static ExactRational Log(ExactRational x, ExactRational newBase) => throw new NotExactException();

    public static ExactRational Log10(ExactRational x) => throw new NotExactException();

    public static ExactRational Log2(ExactRational x) => throw new NotExactException();

    public static ExactRational Cbrt(ExactRational x) => throw new NotExactException();

    public static ExactRational Hypot(ExactRational x, ExactRational y) => throw new NotExactException();

    public static ExactRational RootN(ExactRational x, int n) => throw new NotExactException();

    /// <summary>
    /// Exact square roots go through TryExactSqrt, and approximations through ApproximateSqrt.
    /// </summary>
    public static ExactRational Sqrt(ExactRational x) => throw new NotExactException();

    /// <summary>
    /// Takes the roots of numerator and denominator separately. Both are first scaled by k =
    /// 2^precisionBits, which leaves the ratio unchanged but gives each integer root about
    /// precisionBits/2 extra bits. For x = 2 with 2048 bits, the denominator root is exactly
    /// 2^1024, since 2^2048 is a perfect square.
    /// </summary>
    public static ExactRational ApproximateSqrt(in ExactRational x, int precisionBits)
    {
        // NaN, 0 and 1 are their own square roots and are returned as they are.
        if (x.IsNaN)
            return NaN;

        if (x.IsZero)
            return Zero;

        if (x.IsOne)
            return One;

        // With one bit or fewer no scaling is done, and each part is rooted as it stands.
        // TryExactSqrt relies on this path.
        if (precisionBits <= 1)
        {
            var approxNum = x.Numerator.Sqrt();
            var approxDenom = x.Denominator.Sqrt();

            return new ExactRational(approxNum, approxDenom);
        }
        else
        {
            BigInteger k = BigInteger.One << precisionBits;

            var approxNum = (x.Numerator * k).Sqrt();
            var approxDenom = (x.Denominator * k).Sqrt();

            return new ExactRational(approxNum, approxDenom);
        }
    }

    /// <summary>
    /// Same scheme as ApproximateSqrt for the root-th root. With k = 2^precisionBits, each part
    /// gains about precisionBits/root bits.
    /// </summary>
    public static ExactRational ApproximateRootN(in ExactRational x, int root, int precisionBits)
    {
        if (x.IsNaN)
            return NaN;

        if (x.IsZero)
            return Zero;

        if (x.IsOne)
            return One;

        if (precisionBits <= 1)
        {
            var approxNum = x.Numerator.NthRoot(root);
            var approxDenom = x.Denominator.NthRoot(root);

            return new ExactRational(approxNum, approxDenom);
        }
        else
        {
            BigInteger k = BigInteger.One << precisionBits;

            var approxNum = (x.Numerator * k).NthRoot(root);
            var approxDenom = (x.Denominator * k).NthRoot(root);

            return new ExactRational(approxNum, approxDenom);
        }
    }

    /// <summary>
    /// Accepts the unscaled root only if its square equals x, so any rounding in the integer roots
    /// yields false. Example: 9/4 gives 3/2, whose square is 9/4. On false, result is default,
    /// which reads as Zero.
    /// </summary>
    public static bool TryExactSqrt(ExactRational x, out ExactRational result)
    {
        var candidate = ApproximateSqrt(x, 0);
        if (candidate*candidate == x)
        {
            result = candidate;
            return true;
        }

        result = default;
        return false;
    }

    public static ExactRational Acos(ExactRational x) => throw new NotExactException();

    public static ExactRational AcosPi(ExactRational x) => throw new NotExactException();

    public static ExactRational Asin(ExactRational x) => throw new NotExactException();

    public static ExactRational AsinPi(ExactRational x) => throw new NotExactException();

    public static ExactRational Atan(ExactRational x) => throw new NotExactException();

    public static ExactRational AtanPi(ExactRational x) => throw new NotExactException();

    public static ExactRational Cos(ExactRational x) => throw new NotExactException();

    public static ExactRational CosPi(ExactRational x) => throw new NotExactException();

    public static ExactRational Sin(ExactRational x) => throw new NotExactException();

    public static (ExactRational Sin, ExactRational Cos) SinCos(ExactRational x) => throw new NotExactException();

    public static (ExactRational SinPi, ExactRational CosPi) SinCosPi(ExactRational x) => throw new NotExactException();

    public static ExactRational SinPi(ExactRational x) => throw new NotExactException();

    public static ExactRational Tan(ExactRational x) => throw new NotExactException();

    public static ExactRational TanPi(ExactRational x) => throw new NotExactException();

    public static ExactRational Atan2(ExactRational y, ExactRational x) => throw new NotExactException();

    public static ExactRational Atan2Pi(ExactRational y, ExactRational x) => throw new NotExactException();

    public static ExactRational BitDecrement(ExactRational x) => throw new NotSupportedException();

    public static ExactRational BitIncrement(ExactRational x) => throw new NotSupportedException();

    /// <summary>
    /// Forms left·right + addend over one common denominator and reduces once, at the end. Example:
    /// 1/2 · 2/3 + 1/4 gives 1·2·4 + 1·6 = 14 over 6·4 = 24, stored as 7/12.
    /// </summary>
    public static ExactRational FusedMultiplyAdd(ExactRational left, ExactRational right, ExactRational addend)
    {
        var denom = left.Denominator * right.Denominator;
        var num = left.Numerator * right.Numerator * addend.Denominator + addend._num * denom;

        return new ExactRational(num, denom * addend.Denominator);
    }

    public static ExactRational Ieee754Remainder(ExactRational left, ExactRational right) => throw new NotSupportedException();

    public static int ILogB(ExactRational x) => throw new NotExactException();

    /// <summary>
    /// Goes through Pow(2, n), so a negative n divides by 2^-n through the reciprocal.
    /// </summary>
    public static ExactRational ScaleB(ExactRational x, int n) => x * ExactRational.Pow(2, n);

    /// <summary>
    /// The reduce flag may be false only when the caller can show the input is already in lowest
    /// terms; zero and negative denominators are still normalized.
    /// </summary>
    internal ExactRational(BigInteger numerator, BigInteger denominator, bool reduce)
    {
        var dsign = denominator.Sign;

        // There are only special values when the denominator is 0
        if (dsign == 0)
        {
            // Only the numerator's sign is kept, so every x/0 collapses to one of three values:
            // 5/0 becomes 1/0 (+∞), -3/0 becomes -1/0 (-∞), and 0/0 is NaN.
            int numsign = numerator.Sign;
            if (numsign == 1)
                _num = BigInteger.One;
            else if (numsign == -1)
                _num = BigInteger.MinusOne;
            else
                _num = BigInteger.Zero;
            _den = BigInteger.One;

            return;
        }

        // Normalize denominator sign
        // To be always positive
        // Once the sign and the numerator are normalized then we only remains with the following cases
        // 1. Numerator is 0, the denominator in this case is normalized
        // 2. Denominator is 1, the rational number is an integer
        // 3. The rational number has a denominator > 1 and a numerator != 0
        if (dsign == -1)
        {
            // A positive denominator makes the numerator's sign the value's sign and lets
            // CompareTo cross-multiply without flipping.
            numerator = BigInteger.Negate(numerator);
            denominator = BigInteger.Negate(denominator);
        }

        if (numerator.IsZero)
        {
            denominator = BigInteger.One; // If numerator is zero then it is normalized to one over one
        }
        else if (reduce)
        {
            // The GCD is never negative, so dividing keeps the denominator positive. Example: 6/-4
            // is first turned into -6/4, then divided by the GCD 2 to give -3/2.
            var gcd = BigInteger.GreatestCommonDivisor(numerator, denominator);

            if (!gcd.IsOne)
            {
                numerator /= gcd;
                denominator /= gcd;
            }
        }

        _num = numerator;

        if (denominator.IsZero)
        {
            _den = BigInteger.One;
            return;
        }

        // Integers are stored with _den 0 so that the all-default struct equals Zero.
        if (denominator.IsOne)
        {
            _den = BigInteger.Zero;
            return;
        }

        _den = denominator;
    }

    /// <summary>
    /// Always reduces, so any numerator and denominator may be passed, including zero or negative
    /// denominators.
    /// </summary>
    public ExactRational(BigInteger numerator, BigInteger denominator)
        : this(numerator, denominator, reduce: true)
    { }

    /// <summary>
    /// An integer over 1 is already in lowest terms, so the GCD step is skipped.
    /// </summary>
    public ExactRational(in BigInteger num)
        : this(num, 1, reduce: false)
    { }

    /// <summary>
    /// Implements the operator +.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ExactRational operator +(ExactRational a, ExactRational b) => new(
        a._num * b.Denominator + b._num * a.Denominator,
        a.Denominator * b.Denominator);

    /// <summary>
    /// Adds two ExactRational.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of adding.</returns>
    public static ExactRational Add(in ExactRational a, in ExactRational b) => new(
        a._num * b.Denominator + b._num * a.Denominator,
        a.Denominator * b.Denominator);

    /// <summary>
    /// Implements the operator -.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ExactRational operator -(ExactRational a, ExactRational b) => new(
        a._num * b.Denominator - b._num * a.Denominator,
        a.Denominator * b.Denominator);

    /// <summary>
    /// Subtracts two ExactRational.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of subtracting.</returns>
    public static ExactRational Subtract(in ExactRational a, in ExactRational b) => new(
        a._num * b.Denominator - b._num * a.Denominator,
        a.Denominator * b.Denominator);

    /// <summary>
    /// Implements the operator *.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ExactRational operator *(ExactRational a, ExactRational b) =>
        new ExactRational(a._num * b._num, a.Denominator * b.Denominator);

    /// <summary>
    /// Multiply two ExactRational.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of multiplying.</returns>
    public static ExactRational Multiply(in ExactRational a, in ExactRational b) =>
        new ExactRational(a._num * b._num, a.Denominator * b.Denominator);

    /// <summary>
    /// Squares an ExactRational.
    /// </summary>
    /// <param name="a">A.</param>
    /// <returns>The result of squaring.</returns>
    public static ExactRational Square(in ExactRational a) =>
        new ExactRational(BigInteger.Pow(a._num, 2), BigInteger.Pow(a.Denominator, 2));

    /// <summary>
    /// Implements the operator /.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ExactRational operator /(ExactRational a, ExactRational b) => new(
        a._num * b.Denominator,
        a.Denominator * b._num);

    /// <summary>
    /// Divides the specified ExactRational by another.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of dividing.</returns>
    public static ExactRational Divide(in ExactRational a, in ExactRational b) => new(
        a._num * b.Denominator,
        a.Denominator * b._num);

    /// <summary>
    /// Implements the operator -.
    /// </summary>
    /// <param name="a">A.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ExactRational operator -(ExactRational a) => new(-a._num, a.Denominator, reduce: false);

    /// <summary>
    /// Implements the operator ==.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator ==(ExactRational a, ExactRational b) => (a._num == b._num) && (a._den == b._den);

    /// <summary>
    /// Implements the operator !=.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator !=(ExactRational a, ExactRational b) => (a._num != b._num) || (a._den != b._den);

    /// <summary>
    /// Implements the operator &lt;.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator <(ExactRational a, ExactRational b) => a.CompareTo(b) < 0;

    /// <summary>
    /// Implements the operator &gt;.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator >(ExactRational a, ExactRational b) => a.CompareTo(b) > 0;

    /// <summary>
    /// Implements the operator &gt;=.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator >=(ExactRational a, ExactRational b) => a.CompareTo(b) >= 0;

    /// <summary>
    /// Implements the operator &lt;=.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator <=(ExactRational a, ExactRational b) => a.CompareTo(b) <= 0;

    #region Operators

    /// <summary>
    /// Implements the operator --.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ExactRational operator --(ExactRational value)
    {
        var den = value.Denominator;
        // (num - den)/den has the same GCD as num/den, so a reduced input stays reduced without a
        // GCD step; 7/3 gives 4/3. For NaN and the infinities the denominator is 0, and the value
        // comes back unchanged.
        return new ExactRational(value._num - den, den, false);
    }

    /// <summary>
    /// Implements the operator ++.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The result of the operator.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ExactRational operator ++(ExactRational value)
    {
        var den = value.Denominator;
        return new ExactRational(value._num + den, den, false);
    }
    #endregion

    /// <summary>Converts the value into a numerator and denominator pair.</summary>
    /// <param name="value">The value.</param>
    public static implicit operator (BigInteger, BigInteger)(ExactRational value) => (value.Numerator, value.Denominator);

    /// <summary>Creates a value from a numerator and denominator pair.</summary>
    /// <param name="value">The numerator and denominator.</param>
    public static implicit operator ExactRational((BigInteger, BigInteger) value) => new ExactRational(value.Item1, value.Item2);

    /// <summary>Compares this instance to a specified <see cref="ExactRational" /> value and indicates whether they are equal.</summary>
    /// <param name="other">The other value.</param>
    /// <returns><c>true</c> if the current instance and <c>other</c> are equal; otherwise, <c>false</c>.</returns>
    public bool Equals(ExactRational other) => _num == other._num && _den == other._den;

    public static ExactRational operator %(ExactRational left, ExactRational right) => throw new NotSupportedException();

    public static ExactRational operator +(ExactRational value) => value;

    /// <summary>
    /// The order of the checks matters. Squaring is handled before any NaN check, and One raised to
    /// anything, NaN included, returns One.
    /// </summary>
    public static ExactRational Pow(ExactRational value, ExactRational pow)
    {
        if (pow == Two)
        {
            return new ExactRational(BigInteger.Pow(value._num, 2), BigInteger.Pow(value.Denominator, 2));
        }

        if (pow.IsOne)
            return value;

        if (value.IsOne)
            return One;

        if (value.IsNaN || pow.IsNaN)
            return NaN;

        if (value.IsNaN || pow.IsNaN)
            return NaN;

        // 0^0 is undefined and we interpret this as NaN
        if (value.IsZero && pow.IsZero)
            return NaN;

        if (value.IsZero)
            return Zero;

        if (pow.IsZero)
            return One;

        // x^-p is computed as 1/(x^p).
        if (pow._num.Sign == -1)
            return Pow(value, -pow).Reciprocal();

        // The exponent passes through double into int, so it must fit in int.
        if (IsInteger(pow))
        {
            return new ExactRational(BigInteger.Pow(value._num, (int)(double)pow), BigInteger.Pow(value.Denominator, (int)(double)pow));
        }

        // For 1/2 an exact root is tried first, otherwise a 2048-bit approximation is returned.
        // Negative values fall through to the next branch and give NaN.
        if (pow == Half && value._num.Sign >= 0)
            return TryExactSqrt(value, out var root) ? root : ApproximateSqrt(value, 2048);

        // Roots of negative values return NaN for every 1/n exponent, odd n included: (-8)^(1/3)
        // is NaN.
        if (pow.Numerator.IsOne)
        {
            if (value._num.Sign == -1)
                return NaN;

            return ApproximateRootN(value, (int)pow.Denominator, 2048);
        }
        else
        {
            // p/q with p > 1 is computed as (x^p)^(1/q): 8^(2/3) becomes 64^(1/3), taken by
            // ApproximateRootN. The inner call hits the integer branch and the outer call the 1/n
            // branch.
            return Pow(Pow(value, pow.Numerator), new ExactRational(1, pow.Denominator));
        }
    }

    /// <summary>
    /// Determines whether the specified <see cref="object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override bool Equals(object? obj) =>
    obj switch
    {
        ExactRational r => this == r,
        _ => false,
    };

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    public override int GetHashCode() => HashCode.Combine(_num, _den);

    /// <summary>Returns the sign of a floating-point number.</summary>
    /// <param name="value">A number.</param>
    /// <returns>A value indicating the sign of <paramref name="value" />.</returns>
    public static int Sign(ExactRational value) => value._num.Sign;

    /// <summary>
    /// Integers within ±(2^51 - 1) convert to double without rounding.
    /// </summary>
    private static readonly BigInteger doubleMaxIntegerValue = (BigInteger.One << 51) - BigInteger.One;
    private static readonly BigInteger doubleMinIntegerValue = -doubleMaxIntegerValue;

    /// <summary>
    /// The cast is done first, but its result is handed out only when value is in range.
    /// </summary>
    internal static bool TryGetExactDouble(in BigInteger value, out double result)
    {
        var d = (double)value;
        if (value >= doubleMinIntegerValue && value <= doubleMaxIntegerValue)
        {
            result = d;
            return true;
        }

        result = 0;
        return false;
    }

    /// <summary>
    /// Divides directly only when both parts convert exactly. Otherwise the value is first scaled
    /// near 1, so that large parts cannot turn the division into infinity or NaN.
    /// </summary>
    public double ApproximateDouble()
    {
        BigInteger num = _num;
        BigInteger den = Denominator;

        if (den.IsOne)
            return (double)num;

        if (den.IsZero)
        {
            if (num.IsZero)
                return double.NaN;

            if (num.Sign <= 0)
                return double.NegativeInfinity;

            return double.PositiveInfinity;
        }

        // Both parts are exact doubles here, so the single division rounds only once.
        if (TryGetExactDouble(num, out var dnum) && TryGetExactDouble(den, out var dden))
            return dnum / dden;

        // Only the bit-length estimate uses this magnitude. The scaling below starts again from
        // this, so the sign is kept.
        if (num.Sign < 0)
            num = -num;

        // Estimate of log2 of the magnitude. A 200-bit numerator over a 100-bit denominator gives
        // 100, and scaling by 2^-100 brings the ratio into (1/2, 2).
        int exponent = (int)(num.GetBitLength() - den.GetBitLength());

        // Clamped so that Math.Pow(2, exponent) stays a finite, normal double.
        if (exponent < -1022)
            exponent = -1022;

        if (exponent > 1023)
            exponent = 1023;

        ExactRational bounded = MulPow2(this, -exponent);
        num = bounded.Numerator;
        den = bounded.Denominator;

        double d = (double)num / (double)den;
        // If either part still exceeds double range, both are shifted right by the same number of
        // bits, keeping the ratio to within rounding.
        if (double.IsNaN(d) || double.IsInfinity(d))
        {
            long maxLen = Math.Max(Math.Max(num.GetBitLength() - 1024, den.GetBitLength() - 1024), 0);
            num >>= (int)maxLen;
            den >>= (int)maxLen;
            d = (double)num / (double)den;
        }

        // Apply the scale factor with 2.0^exponent to recover the final divided down value.
        return d * Math.Pow(2, exponent);
    }

    /// <summary>
    /// Implements an operator that multiplies by 2^exponent.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="exponent">The exponent.</param>
    /// <returns>The result of the operator.</returns>
    public static ExactRational MulPow2(in ExactRational value, int exponent) => exponent > 0
        ? new ExactRational(value.Numerator << exponent, value.Denominator)
        : new ExactRational(value.Numerator, value.Denominator << -exponent);

    public static implicit operator ExactRational(int value)
    {
        BigInteger big = value;
        return new ExactRational(big);
    }

    public static implicit operator ExactRational(long value)
    {
        BigInteger big = value;
        return new ExactRational(big);
    }

    public static implicit operator ExactRational(BigInteger value) => new ExactRational(value);

    /// <summary>
    /// Implicit because the conversion in ValueOf is exact.
    /// </summary>
    public static implicit operator ExactRational(double value) => ValueOf(value);

    public static implicit operator ExactRational(float value) => ValueOf(value);

    public static explicit operator double(in ExactRational value) => value.ApproximateDouble();

    /// <summary>
    /// Every finite double is a dyadic rational, so the result is exact. 0.1 becomes the exact
    /// binary value of that double, not 1/10.
    /// </summary>
    public static ExactRational ValueOf(double value)
    {
        ulong bits = BitConverter.DoubleToUInt64Bits(value);
        // The low 52 bits are the stored fraction, and the next 11 bits the biased exponent.
        ulong mantissa = bits & 0xfffffffffffffuL;
        int exponent = (int)(bits >> 52) & 2047;
        // An exponent field of 0 means zero or subnormal. Subnormals are mantissa · 2^-1074 with
        // no implicit bit; zero keeps exponent 0 and gives 0/1.
        if (exponent == 0)
        {
            if (mantissa != 0uL)
                exponent = -1074;
        }
        else
        {
            if (exponent == 2047)
            {
                if (double.IsPositiveInfinity(value))
                    return PositiveInfinity;

                if (double.IsNegativeInfinity(value))
                    return NegativeInfinity;

                return NaN;
            }
            // Normal values get the implicit leading 1 at bit 52, and the bias of 1023 plus the 52
            // fraction bits is removed. Example: 1.0 has field 1023 and fraction 0, giving 2^52 ·
            // 2^-52 = 1.
            mantissa |= 0x10000000000000uL;
            exponent -= 1075;
        }
        BigInteger num;
        BigInteger den;

        if (exponent >= 0)
        {
            num = (BigInteger)mantissa << exponent;
            den = BigInteger.One;
        }
        else
        {
            num = mantissa;
            den = BigInteger.One << -exponent;
        }
        // Bit 63 is the sign. -0.0 negates zero and so yields Zero.
        if (((int)(bits >> 62) & 2) != 0)
            num = -num;

        return new ExactRational(num, den);
    }

    /// <summary>Compares the current instance with another object of the same type.</summary>
    /// <param name="other">An object to compare with this instance.</param>
    /// <returns>An object that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the <paramref name="other" /> parameter.</returns>
    public int CompareTo(ExactRational other)
    {
        // Denominators are never negative, so the numerator's sign is the value's sign and settles
        // most comparisons at once.
        int ls = _num.Sign;
        int rs = other._num.Sign;
        if (ls != rs)
            return (ls < rs) ? -1 : 1;

        BigInteger den = Denominator;
        BigInteger den2 = other.Denominator;

        // NaN and the infinities have denominator 0 and skip the shortcut.
        if (!den.IsZero && !den2.IsZero)
        {
            int lhsBitLength = (int)(_num.GetBitLength() - den.GetBitLength());
            int rhsBitLength = (int)(other._num.GetBitLength() - den2.GetBitLength());
            // Each side's bit-length difference puts its magnitude within a factor of 2 of
            // 2^difference. Estimates more than 1 apart cannot overlap, so they decide the order,
            // and multiplying by ls reverses it for negatives. Example: 5/1 gives 3 - 1 = 2 and
            // 1/4 gives 1 - 3 = -2, so 5 is larger.
            if (Math.Abs(lhsBitLength - rhsBitLength) > 1)
                return lhsBitLength.CompareTo(rhsBitLength) * ls;
        }

        if (den == den2)
            return _num.CompareTo(other._num);

        // Cross-multiplication is valid because neither denominator is negative. For an infinity
        // against a finite value of the same sign, the infinity's side becomes ±(other
        // denominator) and the finite side 0. This places +∞ above and -∞ below every finite value
        // of that sign.
        return (_num * den2).CompareTo(other._num * den);
    }

    /// <summary>Compares the current instance with another object.</summary>
    /// <param name="obj">An object to compare with this instance.</param>
    /// <returns>A value that indicates the relative order of the compared values.</returns>
    /// <exception cref="ArgumentException"><paramref name="obj" /> is not an <see cref="ExactRational" />.</exception>
    public int CompareTo(object? obj)
    {
        if (obj is ExactRational other)
            return CompareTo(other);

        throw new ArgumentException("Object is not a ExactRational");
    }

    /// <summary>
    /// Returns the approximate value as invariant text, prefixed with "~" when it reads as 0, -0 or 1 without being exactly that value.
    /// </summary>
    /// <returns>The text of the approximate value.</returns>
    public override string ToString()
    {
        var text = ApproximateDouble().ToString(CultureInfo.InvariantCulture);

        if (text == "0" && this != Zero)
            return "~0";

        // Exact zero always prints as "0", so "-0" only comes from a negative value too small for
        // a double.
        if (text == "-0" && this != Zero)
            return "~-0";

        if (text == "1" && this != One)
            return "~1";

        return text;
    }

    /// <summary>
    /// No "~" marker here; the output is the plain double approximation.
    /// </summary>
    public string ToString(string? format, IFormatProvider? formatProvider)
    {
        var v = ApproximateDouble();
        return v.ToString(format, formatProvider);
    }

    public bool TryFormat(Span<char> destination, out int charsWritten, ReadOnlySpan<char> format, IFormatProvider? provider)
    {
        return ApproximateDouble().TryFormat(destination, out charsWritten, format, provider);
    }


    #region Methods

    /// <summary>
    /// Rounds the value to the specified number of fractional digits.
    /// </summary>
    /// <param name="digits">The number of fractional digits.</param>
    /// <param name="mode">The rounding mode.</param>
    /// <returns>The rounded value.</returns>
    public ExactRational Round(int digits, MidpointRounding mode) => throw new NotSupportedException();

    public static ExactRational Parse(string s, IFormatProvider? provider) => throw new NotSupportedException();

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, [MaybeNullWhen(false)] out ExactRational result) => throw new NotSupportedException();

    public static ExactRational Parse(ReadOnlySpan<char> s, IFormatProvider? provider) => throw new NotSupportedException();

    public static bool TryParse(ReadOnlySpan<char> s, IFormatProvider? provider, [MaybeNullWhen(false)] out ExactRational result) => throw new NotSupportedException();

    /// <summary>
    /// Negates only when the numerator is negative. NaN has numerator 0 and is returned unchanged,
    /// and -∞ becomes +∞.
    /// </summary>
    public static ExactRational Abs(ExactRational value) => value._num.Sign < 0 ? -value : value;

    public static bool IsCanonical(ExactRational value) => true;

    public static bool IsComplexNumber(ExactRational value) => false;

    public static bool IsEvenInteger(ExactRational value)
    {
        if (value.Numerator.IsEven)
            return value.Denominator.IsOne;

        return false;
    }

    public static bool IsFinite(ExactRational value) => !value.IsNaN && !value.IsInfinity;

    public static bool IsImaginaryNumber(ExactRational value) => false;

    public static bool IsInteger(ExactRational value) => value.Denominator.IsOne;

    #endregion

    #region IRational

    /// <summary>
    /// The GCD step is skipped, so numerator and denominator must already be coprime. Otherwise ==
    /// and GetHashCode will not match an equal value built by the reducing constructor.
    /// </summary>
    public static ExactRational CreateNoReduce(BigInteger numerator, BigInteger denominator) => new ExactRational(numerator, denominator, reduce: false);

    /// <summary>
    /// Swaps the parts through the reducing constructor, so the sign moves back to the numerator:
    /// -1/2 gives 2/-1, stored as -2. Zero gives +∞, the infinities give 0, and NaN stays NaN.
    /// </summary>
    public ExactRational Reciprocal() => new ExactRational(Denominator, Numerator);

    public static ExactRational Floor(ExactRational value) => throw new NotSupportedException();

    public static ExactRational Ceiling(ExactRational value) => throw new NotSupportedException();

    #endregion

    #region Constants

    /// <summary>
    /// Represents the ExactRational constant E.
    /// </summary>
    public static ExactRational E { get; } = 2.718281828459045; //E
    /// <summary>
    /// Represents the ExactRational constant Pi.
    /// </summary>
    public static ExactRational Pi { get; } = 3.141592653589793;
    /// <summary>
    /// Represents the ExactRational constant Tau.
    /// </summary>
    public static ExactRational Tau { get; } = 6.283185307179586; //2*Pi
    /// <summary>
    /// Represents the ExactRational constant Epsilon, which is Zero.
    /// </summary>
    public static ExactRational Epsilon { get; } = Zero;
    /// <summary>
    /// Represents the ExactRational constant Zero.
    /// </summary>
    public static ExactRational NegativeZero { get; } = Zero;

    #endregion

    #region String format

    /// <summary>
    /// Uses the public Denominator, so integers print as "n/1". With specialNumbersAsStrings false,
    /// NaN and the infinities print as "0/0", "1/0" and "-1/0", which ParseFractionString reads
    /// back to the same values.
    /// </summary>
    public string ToFractionString(bool specialNumbersAsStrings = true)
    {
        BigInteger den = Denominator;

        if (specialNumbersAsStrings && den.IsZero)
        {
            if (IsNaN)
                return "NaN";

            if (IsPositiveInfinity)
                return "Infinity";

            if (IsNegativeInfinity)
                return "-Infinity";
        }

        return $"{Numerator}/{den}";
    }

    /// <summary>
    /// Splits at the first '/'. A further '/' lands in the denominator text and fails
    /// BigInteger.Parse. A zero denominator is accepted and maps to NaN or an infinity, and the
    /// null provider makes BigInteger.Parse use the current culture.
    /// </summary>
    public static ExactRational ParseFractionString(ReadOnlySpan<char> s)
    {
        int index = s.IndexOf('/');
        if (index == -1)
        {
            // The special names match only exactly, case included.
            if (s is "NaN")
                return NaN;

            if (s is "Infinity")
                return PositiveInfinity;

            if (s is "-Infinity")
                return NegativeInfinity;

            return new ExactRational(BigInteger.Parse(s, NumberStyles.Integer, null), 1);
        }

        BigInteger numerator = BigInteger.Parse(s.Slice(0, index), NumberStyles.Integer, null);
        BigInteger denominator = BigInteger.Parse(s.Slice(index + 1, s.Length - (index + 1)), NumberStyles.Integer, null);
        return new ExactRational(numerator, denominator);
    }

    #endregion

    #region FrationHelpers

    public static ExactRational ReciprocalEstimate(ExactRational x) => new ExactRational(x.Denominator, x.Numerator);

    /// <summary>
    /// Computes a·(1 - delta) + b·delta over one common denominator. Example: a = 0, b = 10, delta
    /// = 1/2 gives 10/2 = 5. delta is not clamped, so values outside [0, 1] extrapolate.
    /// </summary>
    public static ExactRational LinearInterpolate(in ExactRational a, in ExactRational b, in ExactRational delta)
    {
        var denominator = a.Denominator * b.Denominator * delta.Denominator;
        var numerator = a.Denominator * b.Numerator * delta.Numerator + b.Denominator * a.Numerator * (delta.Denominator - delta.Numerator);

        return new ExactRational(numerator, denominator);
    }

    #endregion
}
