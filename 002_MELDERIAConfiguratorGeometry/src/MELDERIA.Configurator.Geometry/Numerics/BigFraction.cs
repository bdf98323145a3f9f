/*
 * Exact rational values stored as an unreduced pair of BigInteger numerator and denominator, where
 * a zero denominator encodes the infinities and 0/0 encodes NaN. The arithmetic operators build
 * results by plain cross-multiplication and never reduce, so the parts grow until Reduce is
 * called. Denominators may be negative, and Sign, the Is properties and CompareTo all account for
 * that. Equality goes through CompareTo, so 1/2 equals 2/4, and every comparison operator is a
 * view of CompareTo.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Numerics;

internal readonly struct BigFraction {
	/// <summary>
	/// Zero is 0/1, while the infinities use a zero denominator and let the numerator carry only
	/// the sign.
	/// </summary>
	public static readonly BigFraction Zero = new (BigInteger.Zero, BigInteger.One);
	public static readonly BigFraction PositiveInfinity = new (BigInteger.One, BigInteger.Zero);
	public static readonly BigFraction NegativeInfinity = new (BigInteger.MinusOne, BigInteger.Zero);

	public readonly BigInteger Numerator;
	public readonly BigInteger Denominator;

	public BigFraction(BigInteger numerator, BigInteger denominator) {
		Numerator = numerator;
		Denominator = denominator;
	}

	/// <summary>
	/// Because either part may be negative, the sign is the product of both signs; with a zero
	/// denominator only the numerator counts, so 1/0 gives +1 and 0/0 gives 0.
	/// </summary>
	public int Sign => Denominator.IsZero ? Numerator.Sign : Numerator.Sign * Denominator.Sign;

	public static implicit operator BigFraction(in ExactRational value) =>
		new (value.Numerator, value.Denominator);

	/// <summary>
	/// 0/0 is NaN, and any nonzero numerator over zero is an infinity whose sign is the
	/// numerator's.
	/// </summary>
	public bool IsNaN => Numerator.IsZero && Denominator.IsZero;
	public bool IsInfinity => !Numerator.IsZero && Denominator.IsZero;
	public bool IsNegativeInfinity => Numerator < BigInteger.Zero && Denominator.IsZero;
	public bool IsPositiveInfinity => Numerator > BigInteger.Zero && Denominator.IsZero;
	public bool IsFinite => !IsNaN && !IsInfinity;
	public bool IsNegative => Sign == -1;
	/// <summary>
	/// IsPositive is also true for zero and for NaN, since both have Sign 0, and IsZero checks only
	/// the numerator, so 0/0 counts as zero as well.
	/// </summary>
	public bool IsPositive => Sign >= 0;
	public bool IsZero => Numerator.IsZero;

	public BigFraction Reduce() {
		// BigInteger.GreatestCommonDivisor is non-negative, so each part keeps its sign: 6/-4 has
		// GCD 2 and becomes 3/-2, and a negative denominator survives reduction.
		BigInteger gcd = BigInteger.GreatestCommonDivisor(Numerator, Denominator);
		return new BigFraction(Numerator / gcd, Denominator / gcd);
	}

	public ExactRational ToExactRational() => new (Numerator, Denominator, true);

	#region Arithmetic Operations

	/// <summary>
	/// a/b plus c/d is (a·d + c·b)/(b·d) with no reduction, so 1/2 + 1/3 gives 5/6 but 1/2 + 1/2
	/// gives 4/4.
	/// </summary>
	public static BigFraction operator +(BigFraction a, BigFraction b) {
		return new BigFraction(a.Numerator * b.Denominator + b.Numerator * a.Denominator, a.Denominator * b.Denominator);
	}

	/// <summary>
	/// The integer is scaled by the existing denominator, so the denominator does not grow: 1/3 + 2
	/// is 7/3.
	/// </summary>
	public static BigFraction operator +(in BigFraction a, in BigInteger b) {
		return new BigFraction(a.Numerator + b * a.Denominator, a.Denominator);
	}

	public static BigFraction Add(in BigFraction a, in BigFraction b) {
		return new BigFraction(a.Numerator * b.Denominator + b.Numerator * a.Denominator,
			a.Denominator * b.Denominator);
	}

	/// <summary>
	/// The first two terms are folded first, and their denominator product is reused: 1/2 + 1/3 +
	/// 1/4 gives (5·4 + 1·6)/24 = 26/24.
	/// </summary>
	public static BigFraction Add(in BigFraction a, in BigFraction b, in BigFraction c) {
		var div0 = a.Denominator * b.Denominator;
		return new BigFraction((a.Numerator * b.Denominator + b.Numerator * a.Denominator) * c.Denominator +
		                       c.Numerator * div0, div0 * c.Denominator);
	}

	public static BigFraction operator -(in BigFraction a, in BigFraction b) {
		return new BigFraction(a.Numerator * b.Denominator - b.Numerator * a.Denominator,
			a.Denominator * b.Denominator);
	}

	public static BigFraction operator -(in BigFraction a, in BigInteger b) {
		return new BigFraction(a.Numerator - b * a.Denominator, a.Denominator);
	}

	public static BigFraction Subtract(BigFraction a, BigFraction b) {
		return new BigFraction(a.Numerator * b.Denominator - b.Numerator * a.Denominator,
			a.Denominator * b.Denominator);
	}

	public static BigFraction Subtract(ExactRational a, ExactRational b) {
		return new BigFraction(a.Numerator * b.Denominator - b.Numerator * a.Denominator,
			a.Denominator * b.Denominator);
	}

	public static BigFraction operator *(BigFraction a, BigFraction b) {
		return new BigFraction(a.Numerator * b.Numerator, a.Denominator * b.Denominator);
	}

	public static BigFraction Multiply(BigFraction a, BigFraction b) {
		return new BigFraction(a.Numerator * b.Numerator, a.Denominator * b.Denominator);
	}

	public static BigFraction Multiply(ExactRational a, ExactRational b) {
		return new BigFraction(a.Numerator * b.Numerator, a.Denominator * b.Denominator);
	}

	public static BigFraction Square(BigFraction a) {
		return new BigFraction(BigInteger.Pow(a.Numerator, 2), BigInteger.Pow(a.Denominator, 2));
	}

	/// <summary>
	/// Division multiplies by the reciprocal, so dividing by a zero fraction yields a zero
	/// denominator: (1/2)/(0/3) is 3/0, positive infinity, and (0/2)/(0/3) is NaN.
	/// </summary>
	public static BigFraction operator /(BigFraction a, BigFraction b) {
		return new BigFraction(a.Numerator * b.Denominator, a.Denominator * b.Numerator);
	}

	public static BigFraction Divide(BigFraction a, BigFraction b) {
		return new BigFraction(a.Numerator * b.Denominator, a.Denominator * b.Numerator);
	}

	/// <summary>
	/// Only the denominator is multiplied, so a negative divisor leaves a negative denominator,
	/// which Sign and CompareTo handle.
	/// </summary>
	public static BigFraction operator /(BigFraction a, int b) {
		return new BigFraction(a.Numerator, a.Denominator * b);
	}

	public static BigFraction operator /(BigFraction a, long b) {
		return new BigFraction(a.Numerator, a.Denominator * b);
	}

	public static BigFraction operator /(BigFraction a, BigInteger b) {
		return new BigFraction(a.Numerator, a.Denominator * b);
	}

	/// <summary>
	/// Only the numerator is flipped, so the infinities swap sign and the denominator keeps its own
	/// sign.
	/// </summary>
	public static BigFraction operator -(BigFraction a) {
		return new BigFraction(-a.Numerator, a.Denominator);
	}

	#endregion

	#region Comparison Operations

	public static bool operator <(in BigFraction a, in BigFraction b) {
		return a.CompareTo(in b) < 0;
	}

	public static bool operator >(in BigFraction a, in BigFraction b) {
		return a.CompareTo(in b) > 0;
	}

	public static bool operator >=(in BigFraction a, in BigFraction b) {
		return a.CompareTo(in b) >= 0;
	}

	public static bool operator <=(in BigFraction a, in BigFraction b) {
		return a.CompareTo(in b) <= 0;
	}

	/// <summary>
	/// This is value equality through CompareTo, not a comparison of the stored parts.
	/// </summary>
	public static bool operator ==(in BigFraction a, in BigFraction b) {
		return a.CompareTo(in b) == 0;
	}

	public static bool operator !=(in BigFraction a, in BigFraction b) {
		return a.CompareTo(in b) != 0;
	}

	#endregion

	public override bool Equals(object? obj) {
		if (obj is BigFraction f) {
			return Equals(f);
		}

		return false;
	}

	public bool Equals(BigFraction other) {
		return CompareTo(in other) == 0;
	}

	/// <summary>
	/// Hashing always throws, so these values cannot serve as keys in hashed collections, where
	/// equal values such as 1/2 and 2/4 would otherwise need equal hashes.
	/// </summary>
	public override int GetHashCode() {
		throw new InvalidOperationException("Can't get HashCode from BigFraction");
	}

	public int CompareTo(in BigFraction other) {
		int thisSign = Sign, otherSign = other.Sign;
		// Differing signs settle the result at once: -1/2 against 1/3 returns -1 without any
		// multiplication.
		if (thisSign != otherSign) {
			return thisSign < otherSign ? -1 : 1;
		}

		BigInteger thisDenominator = Denominator, otherDenominator = other.Denominator;
		// The numerator's bit length minus the denominator's approximates log2 of the magnitude.
		// When the two deltas differ by more than one, the magnitudes differ too: 1000/1 (10 bits)
		// against 3/1 (2 bits) gives deltas 10 and 2, so the result is 1.
		if (!thisDenominator.IsZero && !otherDenominator.IsZero) {
			int thisDeltaMag = (int)(Numerator.GetBitLength() - thisDenominator.GetBitLength());
			int otherDeltaMag = (int)(other.Numerator.GetBitLength() - otherDenominator.GetBitLength());

			if (Math.Abs(thisDeltaMag - otherDeltaMag) > 1) {
				// Multiplying by the shared sign reverses the order for negatives and gives 0 when
				// both are zero, so 0/1 and 0/100 compare equal even though their deltas differ.
				return thisDeltaMag.CompareTo(otherDeltaMag) * thisSign;
			}
		}

		// With equal denominators, including two zero denominators, the numerators are compared
		// directly, with the order reversed when that denominator is negative.
		if (thisDenominator == otherDenominator) {
			return Numerator.CompareTo(other.Numerator) * (thisDenominator.Sign < 0 ? -1 : 1);
		}

		// a/b against c/d compares a·d with c·b, and the order reverses when exactly one
		// denominator is negative: 1/3 against 2/5 compares 5 with 6 and returns -1.
		int denominatorSign = (thisDenominator.Sign < 0) == (otherDenominator.Sign < 0) ? 1 : -1;
		return (Numerator * otherDenominator).CompareTo(other.Numerator * thisDenominator) * denominatorSign;
	}
}
