/*
 * Exact rational vector and transform arithmetic over ExactRational values. Most methods work
 * directly on numerators and denominators, cross-multiplying to reach a common denominator instead
 * of calling arithmetic operators; a few build BigFraction intermediates and convert back with
 * ToExactRational. The methods keep no shared state, so they can be called in any order. Results
 * come from new ExactRational(numerator, denominator) or ToExactRational, and whether a result is
 * reduced is left to those constructors and conversions. Denominators therefore grow as products
 * of the input denominators.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using MELDERIA.Configurator.Geometry.Numerics;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

/// <summary>
/// Each method reads only its arguments and returns a new value; nothing is cached between calls.
/// </summary>
public static class ExactRationalExtensions
{
	/// <summary>
	/// Returns origin + u·U + v·V for each axis, where U and V are the plane's axis vectors. This
	/// is not an extension method, so it is called as
	/// ExactRationalExtensions.ExInterpolateUV(plane, uv).
	/// </summary>
	public static Vec3<ExactRational> ExInterpolateUV(
		in PlaneOriginUV<ExactRational> planeUV,
		in Vec2<ExactRational> uv)
	{
		var u = uv.X;
		var v = uv.Y;
		var origin = planeUV.Origin;
		var uAxial = planeUV.U;
		var vAxial = planeUV.V;

		var numeratorU1X = uAxial.X.Numerator * u.Numerator;
		var uNumeratorV1X = vAxial.X.Numerator * v.Numerator;
		var uDenominatorV1X = vAxial.X.Denominator * v.Denominator;

		var numeratorU1Y = uAxial.Y.Numerator * u.Numerator;
		var uNumeratorV1Y = vAxial.Y.Numerator * v.Numerator;
		var uDenominatorV1Y = vAxial.Y.Denominator * v.Denominator;

		var numeratorU1Z = uAxial.Z.Numerator * u.Numerator;
		var uNumeratorV1Z = vAxial.Z.Numerator * v.Numerator;
		var uDenominatorV1Z = vAxial.Z.Denominator * v.Denominator;

		var denominatorU = uAxial.X.Denominator * u.Denominator;
		var denominatorU1 = uAxial.Y.Denominator * u.Denominator;
		var denominatorU1Z = uAxial.Z.Denominator * u.Denominator;

		// Adding origin and U·u first gives a sum with denominator origin.D × (U.D × u.D). The V·v
		// term is then added by cross-multiplying with uDenominatorV1*.
		var denominatorOrig = origin.X.Denominator * denominatorU;
		var denominatorOr1 = origin.Y.Denominator * denominatorU1;
		var denominatorOrigZ = origin.Z.Denominator * denominatorU1Z;

		// Worked example for one axis: origin.X = 1/2, U.X = 1/1, u = 1/3, V.X = 0/1, v = 1/1.
		// First 1/2 + 1/3 = (1·3 + 1·2)/6 = 5/6. Adding 0/1 then gives (5·1 + 0·6)/(6·1) = 5/6.
		return new(
			new ExactRational(
				(origin.X.Numerator * denominatorU + numeratorU1X * origin.X.Denominator) * uDenominatorV1X +
				uNumeratorV1X * denominatorOrig, denominatorOrig * uDenominatorV1X),
			new ExactRational(
				(origin.Y.Numerator * denominatorU1 + numeratorU1Y * origin.Y.Denominator) * uDenominatorV1Y +
				uNumeratorV1Y * denominatorOr1, denominatorOr1 * uDenominatorV1Y),
			new ExactRational(
				(origin.Z.Numerator * denominatorU1Z + numeratorU1Z * origin.Z.Denominator) * uDenominatorV1Z +
				uNumeratorV1Z * denominatorOrigZ, denominatorOrigZ * uDenominatorV1Z)
		);
	}


	/// <summary>
	/// Returns x² + y² without taking a square root, so the result stays exact. Each component is
	/// squared as N²/D², and the two squares are added by cross-multiplying their denominators.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExLengthSqr(this in Vec2<ExactRational> v)
	{
		var xFrac = (BigInteger.Pow(v.X.Numerator, 2), BigInteger.Pow(v.X.Denominator, 2));
		var yFrac = (BigInteger.Pow(v.Y.Numerator, 2), BigInteger.Pow(v.Y.Denominator, 2));

		return new ExactRational(
			xFrac.Item1 * yFrac.Item2 + yFrac.Item1 * xFrac.Item2,
			xFrac.Item2 * yFrac.Item2);
	}

	/// <summary>
	/// Returns x² + y² + z². Each squared component is wrapped in a BigFraction, and its Numerator
	/// and Denominator are read back before the three fractions are summed.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExLengthSqr(this in Vec3<ExactRational> v)
	{
		var xNum = BigInteger.Pow(v.X.Numerator, 2);
		var xDen = BigInteger.Pow(v.X.Denominator, 2);
		var xFrac = new BigFraction(xNum, xDen);

		var yNum = BigInteger.Pow(v.Y.Numerator, 2);
		var yDen = BigInteger.Pow(v.Y.Denominator, 2);
		var yFrac = new BigFraction(yNum, yDen);
		
		var zNum = BigInteger.Pow(v.Z.Numerator, 2);
		var zDen = BigInteger.Pow(v.Z.Denominator, 2);
		var zFrac = new BigFraction(zNum, zDen);

		// The sum runs in two stages: first x² + y² over xyDen, then z² is added by
		// cross-multiplying with zFrac.Denominator.
		var xyDen = xFrac.Denominator * yFrac.Denominator;
		return new ExactRational((xFrac.Numerator * yFrac.Denominator + yFrac.Numerator * xFrac.Denominator)
		                         * zFrac.Denominator + zFrac.Numerator * xyDen, xyDen * zFrac.Denominator);
	}

	/// <summary>
	/// Returns the squared Euclidean distance |a − b|², which avoids roots and keeps the result
	/// exact.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExDistanceToSqr(this in Vec2<ExactRational> a, in Vec2<ExactRational> b)
	{
		// For each axis, a − b = (a.N·b.D − b.N·a.D)/(a.D·b.D), so its square has the denominator
		// (a.D·b.D)². Example: a.X = 1/2 and b.X = 1/3 give (3 − 2)²/6² = 1/36.
		var xDen = BigInteger.Pow(a.X.Denominator * b.X.Denominator, 2);
		var yDen = BigInteger.Pow(a.Y.Denominator * b.Y.Denominator, 2);
		return new(BigInteger.Pow((a.X.Numerator * b.X.Denominator) - (b.X.Numerator * a.X.Denominator), 2) * yDen +
		           BigInteger.Pow((a.Y.Numerator * b.Y.Denominator) - (b.Y.Numerator * a.Y.Denominator), 2) * xDen,
			xDen * yDen);
	}

	/// <summary>
	/// Three-dimensional form of the squared distance. Each squared per-axis difference goes
	/// through a BigFraction before the three are summed over a common denominator.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExDistanceToSqr(this in Vec3<ExactRational> a, in Vec3<ExactRational> b)
	{
		var xNum = BigInteger.Pow((a.X.Numerator * b.X.Denominator) - (b.X.Numerator * a.X.Denominator), 2);
		var xDen = BigInteger.Pow(a.X.Denominator * b.X.Denominator, 2);
		var xFrac = new BigFraction(xNum, xDen);
		var yNum = BigInteger.Pow((a.Y.Numerator * b.Y.Denominator) - (b.Y.Numerator * a.Y.Denominator), 2);
		var yDen = BigInteger.Pow(a.Y.Denominator * b.Y.Denominator, 2);
		var yFrac = new BigFraction(yNum, yDen);
		
		var zNum = BigInteger.Pow((a.Z.Numerator * b.Z.Denominator) - (b.Z.Numerator * a.Z.Denominator), 2);
		var zDen = BigInteger.Pow(a.Z.Denominator * b.Z.Denominator, 2);
		var zFrac = new BigFraction(zNum, zDen);
		
		// This follows the same two-stage sum as the Vec3 ExLengthSqr: the x and y terms first,
		// then the z term.
		var xyDen = xFrac.Denominator * yFrac.Denominator;
		
		return new ExactRational((xFrac.Numerator * yFrac.Denominator + yFrac.Numerator * xFrac.Denominator) * zFrac.Denominator + zFrac.Numerator * xyDen, xyDen * zFrac.Denominator);
	}

	/// <summary>
	/// Returns x1·x2 + y1·y2. Each product is N1·N2/(D1·D2), and the two are added by
	/// cross-multiplying their denominators.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExDot(this in Vec2<ExactRational> v1, in Vec2<ExactRational> v2)
	{
		var denominatorX = v1.X.Denominator * v2.X.Denominator;
		var denominatorY = v1.Y.Denominator * v2.Y.Denominator;

		return new ExactRational(
			v1.X.Numerator * v2.X.Numerator * denominatorY +
			v1.Y.Numerator * v2.Y.Numerator * denominatorX,
			denominatorX * denominatorY);
	}

	/// <summary>
	/// Tests whether the 2D dot product is exactly zero, meaning the vectors are perpendicular or
	/// one of them is zero. It builds no ExactRational.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static bool ExIsDotZero(this in Vec2<ExactRational> v1, in Vec2<ExactRational> v2)
	{
		var denominatorX = v1.X.Denominator * v2.X.Denominator;
		var denominatorY = v1.Y.Denominator * v2.Y.Denominator;
		var numeratorX = v1.X.Numerator * v2.X.Numerator;
		var numeratorY = v1.Y.Numerator * v2.Y.Numerator;

		// a/b + c/d = 0 is rewritten as a·d = −c·b, which avoids any division. The test holds
		// whatever the denominators' signs, provided neither is zero. Example: (1/2, 1/1)·(2/1,
		// −1/1) gives 2·1 = −(−1)·2, so the result is true.
		return numeratorX * denominatorY == -numeratorY * denominatorX;
	}

	/// <summary>
	/// Returns the 2D cross product x1·y2 − y1·x2, the signed area of the parallelogram spanned by
	/// v1 and v2. It is zero when the vectors are parallel.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExDeterminant(this in Vec2<ExactRational> v1, in Vec2<ExactRational> v2)
	{
		var denominatorX = v1.X.Denominator * v2.Y.Denominator;
		var denominatorY = v1.Y.Denominator * v2.X.Denominator;

		var numeratorX = v1.X.Numerator * v2.Y.Numerator * denominatorY;
		var numeratorY = v1.Y.Numerator * v2.X.Numerator * denominatorX;

		// The difference is put over denominatorX·denominatorY. It goes through BigFraction, and
		// ToExactRational produces the returned value.
		var frac = new BigFraction(numeratorX - numeratorY, denominatorX * denominatorY);
		return frac.ToExactRational();
	}

	/// <returns>Pozitif eÄŸer AC saat yÃ¶nÃ¼, negatif eÄŸer saat yÃ¶nÃ¼</returns>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static int ExDeterminantSign(this in Vec2<ExactRational> v1, in Vec2<ExactRational> v2)
	{
		// Instead of subtracting, x1·y2 and y1·x2 are built as two separate fractions and
		// compared. By CompareTo convention, the sign of the result matches the sign of
		// ExDeterminant for the same arguments.
		var denominatorX = v1.X.Denominator * v2.Y.Denominator;
		var denominatorY = v1.Y.Denominator * v2.X.Denominator;

		var numeratorX = v1.X.Numerator * v2.Y.Numerator;
		var numeratorY = v1.Y.Numerator * v2.X.Numerator;

		var frac1 = new BigFraction(numeratorX, denominatorX);
		var frac2 = new BigFraction(numeratorY, denominatorY);
		
		return frac1.CompareTo(in frac2);
	}

	/// <summary>
	/// Returns x1·x2 + y1·y2 + z1·z2. Each term is scaled by the other two axes' denominator
	/// products so that all three share the denominator denominatorX·denominatorY·denominatorZ.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExDot(this in Vec3<ExactRational> v1, in Vec3<ExactRational> v2)
	{
		var denominatorX = v1.X.Denominator * v2.X.Denominator;
		var denominatorY = v1.Y.Denominator * v2.Y.Denominator;
		var denominatorZ = v1.Z.Denominator * v2.Z.Denominator;
		// Despite its name, denominatorXY holds the X and Z denominator products. The y term needs
		// exactly this factor, and the final denominator multiplies it by denominatorY.
		var denominatorXY = denominatorX * denominatorZ;

		return new ExactRational(
			v1.X.Numerator * v2.X.Numerator * denominatorY * denominatorZ +
			v1.Y.Numerator * v2.Y.Numerator * denominatorXY +
			v1.Z.Numerator * v2.Z.Numerator * denominatorX * denominatorY,
			denominatorXY * denominatorY);
	}

	/// <summary>
	/// Tests whether all three components of v1 × v2 are exactly zero, which happens when the
	/// vectors are parallel or either is zero. Each component is checked by cross-multiplying its
	/// two products rather than subtracting them.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static bool ExIsCrossZero(this in Vec3<ExactRational> v1, in Vec3<ExactRational> v2)
	{
		var denominatorXY = v1.X.Denominator * v2.Y.Denominator;
		var denominatorXZ = v1.X.Denominator * v2.Z.Denominator;
		var denominatorYX = v1.Y.Denominator * v2.X.Denominator;
		var denominatorYZ = v1.Y.Denominator * v2.Z.Denominator;
		var denominatorZX = v1.Z.Denominator * v2.X.Denominator;
		var denominatorZY = v1.Z.Denominator * v2.Y.Denominator;

		return (
			v1.Y.Numerator * v2.Z.Numerator * denominatorZY == v1.Z.Numerator * v2.Y.Numerator * denominatorYZ &&
			v1.Z.Numerator * v2.X.Numerator * denominatorXZ == v1.X.Numerator * v2.Z.Numerator * denominatorZX &&
			v1.X.Numerator * v2.Y.Numerator * denominatorYX == v1.Y.Numerator * v2.X.Numerator * denominatorXY
		);
	}

	/// <summary>
	/// Returns v1 × v2 = (y1z2 − z1y2, z1x2 − x1z2, x1y2 − y1x2). Each component subtracts two
	/// products, and each product is scaled by the other product's denominators.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec3<ExactRational> ExCross(this in Vec3<ExactRational> v1, in Vec3<ExactRational> v2)
	{
		// Each denominator* name refers to the component it serves, not to the fields it
		// multiplies. For example, denominatorXY and denominatorXZ are the denominators of the two
		// x-component products y1·z2 and z1·y2.
		var denominatorXY = v1.Y.Denominator * v2.Z.Denominator;
		var denominatorXZ = v1.Z.Denominator * v2.Y.Denominator;
		var denominatorYX = v1.Z.Denominator * v2.X.Denominator;
		var denominatorYZ = v1.X.Denominator * v2.Z.Denominator;
		var denominatorZX = v1.X.Denominator * v2.Y.Denominator;
		var denominatorZY = v1.Y.Denominator * v2.X.Denominator;

		return new Vec3<ExactRational>(
			new ExactRational(
				v1.Y.Numerator * v2.Z.Numerator * denominatorXZ - v1.Z.Numerator * v2.Y.Numerator * denominatorXY,
				denominatorXY * denominatorXZ),
			new ExactRational(
				v1.Z.Numerator * v2.X.Numerator * denominatorYZ - v1.X.Numerator * v2.Z.Numerator * denominatorYX,
				denominatorYX * denominatorYZ),
			new ExactRational(
				v1.X.Numerator * v2.Y.Numerator * denominatorZY - v1.Y.Numerator * v2.X.Numerator * denominatorZX,
				denominatorZX * denominatorZY)
		);
	}

	/// <summary>
	/// Subtracts component by component, giving a.N·b.D − b.N·a.D over a.D·b.D for each axis.
	/// Example: 1/2 − 1/3 gives (3 − 2)/6 = 1/6.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec3<ExactRational> ExSubtract(this in Vec3<ExactRational> v1, in Vec3<ExactRational> v2)
	{
		return new Vec3<ExactRational>(
			new ExactRational(
				v1.X.Numerator * v2.X.Denominator - v2.X.Numerator * v1.X.Denominator,
				v1.X.Denominator * v2.X.Denominator),
			new ExactRational(
				v1.Y.Numerator * v2.Y.Denominator - v2.Y.Numerator * v1.Y.Denominator,
				v1.Y.Denominator * v2.Y.Denominator),
			new ExactRational(
				v1.Z.Numerator * v2.Z.Denominator - v2.Z.Numerator * v1.Z.Denominator,
				v1.Z.Denominator * v2.Z.Denominator));
	}

	/// <summary>
	/// Returns (b − a) × (c − a), the unnormalised normal of triangle abc. It points along the
	/// right-hand rule for the order a, b, c, and it is zero when the points are collinear or
	/// coincide. Its length is twice the triangle's area.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec3<ExactRational> ExTriangleNormal(in Vec3<ExactRational> a, in Vec3<ExactRational> b, in Vec3<ExactRational> c)
	{
        // The tuple names are grouped by axis: ab and ac are the x components of b − a and c − a,
        // (bb, bc) are their y components and (cb, cc) their z components.
        var (ab, ac) = ((Numerator: b.X.Numerator * a.X.Denominator - a.X.Numerator * b.X.Denominator, Denominator: b.X.Denominator * a.X.Denominator),
                    (Numerator: c.X.Numerator * a.X.Denominator - a.X.Numerator * c.X.Denominator, Denominator: c.X.Denominator * a.X.Denominator));
        var (bb, bc) = ((Numerator: b.Y.Numerator * a.Y.Denominator - a.Y.Numerator * b.Y.Denominator, Denominator: b.Y.Denominator * a.Y.Denominator),
                    (Numerator: c.Y.Numerator * a.Y.Denominator - a.Y.Numerator * c.Y.Denominator, Denominator: c.Y.Denominator * a.Y.Denominator));
        var (cb, cc) = ((Numerator: b.Z.Numerator * a.Z.Denominator - a.Z.Numerator * b.Z.Denominator, Denominator: b.Z.Denominator * a.Z.Denominator),
                    (Numerator: c.Z.Numerator * a.Z.Denominator - a.Z.Numerator * c.Z.Denominator, Denominator: c.Z.Denominator * a.Z.Denominator));
        
        (BigInteger den1, BigInteger den2, BigInteger den3) = (bb.Denominator * cc.Denominator, cb.Denominator * ac.Denominator, cb.Denominator * bc.Denominator);
        (BigInteger den4, BigInteger den5, BigInteger den6) = (ab.Denominator * cc.Denominator, bb.Denominator * ac.Denominator, ab.Denominator * bc.Denominator);
        // The components expand the cross product: x = AB.y·AC.z − AB.z·AC.y, y = AB.z·AC.x −
        // AB.x·AC.z, and z = AB.x·AC.y − AB.y·AC.x. Here den1 through den6 are the denominator
        // pairs used to cross-multiply each subtraction.
        return new Vec3<ExactRational>(
            new ExactRational(bb.Numerator * cc.Numerator * den3 - cb.Numerator * bc.Numerator * den1, den1 * den3),
			new ExactRational(cb.Numerator * ac.Numerator * den4 - ab.Numerator * cc.Numerator * den2, den2 * den4),
			new ExactRational(ab.Numerator * bc.Numerator * den5 - bb.Numerator * ac.Numerator * den6, den6 * den5)
			);
    }

	/// <summary>
	/// Returns start·(1 − delta) + end·delta for each axis. Because delta is not clamped, values
	/// outside 0..1 extrapolate beyond the segment.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec2<ExactRational> ExLerp(in Vec2<ExactRational> start, in Vec2<ExactRational> end, ExactRational delta)
	{
		// 1 − delta is written as (D − N)/D so that it shares delta's denominator. Example:
		// start.X = 1/2, end.X = 3/2 and delta = 1/4 give (2·3·1 + 2·1·3)/(2·2·4) = 12/16, which
		// equals 3/4.
		var deltaComplementNumerator = delta.Denominator - delta.Numerator;
		var xNumerator = start.X.Denominator * end.X.Numerator * delta.Numerator + end.X.Denominator * start.X.Numerator * deltaComplementNumerator;
		var xDenominator = start.X.Denominator * end.X.Denominator * delta.Denominator; 
		var x = new ExactRational(xNumerator, xDenominator);
		
		var yNumerator = start.Y.Denominator * end.Y.Numerator * delta.Numerator + end.Y.Denominator * start.Y.Numerator * deltaComplementNumerator;
		var yDenominator = start.Y.Denominator * end.Y.Denominator * delta.Denominator; 
		var y = new ExactRational(yNumerator, yDenominator);
		
		return new Vec2<ExactRational>(x, y);
	}
	
	/// <summary>
	/// Three-dimensional form of ExLerp, using the same complement trick for each of the three
	/// axes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec3<ExactRational> ExLerp(in Vec3<ExactRational> start, in Vec3<ExactRational> end, ExactRational delta)
	{
		var deltaComplementNumerator = delta.Denominator - delta.Numerator;
		var xNumerator = start.X.Denominator * end.X.Numerator * delta.Numerator + end.X.Denominator * start.X.Numerator * deltaComplementNumerator;
		var xDenominator = start.X.Denominator * end.X.Denominator * delta.Denominator; 
		var x = new ExactRational(xNumerator, xDenominator);
		
		var yNumerator = start.Y.Denominator * end.Y.Numerator * delta.Numerator + end.Y.Denominator * start.Y.Numerator * deltaComplementNumerator;
		var yDenominator = start.Y.Denominator * end.Y.Denominator * delta.Denominator; 
		var y = new ExactRational(yNumerator, yDenominator);
		
		var zNumerator = start.Z.Denominator * end.Z.Numerator * delta.Numerator + end.Z.Denominator * start.Z.Numerator * deltaComplementNumerator;
		var zDenominator = start.Z.Denominator * end.Z.Denominator * delta.Denominator;
		var z = new ExactRational(zNumerator, zDenominator);
		
		return new Vec3<ExactRational>(x, y, z);
	}

	
	
	/// <summary>
	/// Uses the row-vector convention: the result is p.X·XAxis + p.Y·YAxis + p.Z·ZAxis +
	/// Translation. The sums are built in BigFraction, and each component is converted back with
	/// ToExactRational.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec3<ExactRational> ExAffineTransformPoint(in Vec3<ExactRational> p, in AffineTransform3<ExactRational> t)
	{
		// The x term multiplies two BigFractions, while the y and z terms multiply ExactRationals
		// and convert the product. Both routes contribute to the same sum.
		var tX = (BigFraction)p.X * (BigFraction)t.XAxis.X + (BigFraction)(p.Y * t.YAxis.X) +
		         (BigFraction)(p.Z * t.ZAxis.X) + (BigFraction)t.Translation.X;
		var tY = (BigFraction)p.X * (BigFraction)t.XAxis.Y + (BigFraction)(p.Y * t.YAxis.Y) +
		         (BigFraction)(p.Z * t.ZAxis.Y) + (BigFraction)t.Translation.Y;
		var tZ = (BigFraction)p.X * (BigFraction)t.XAxis.Z + (BigFraction)(p.Y * t.YAxis.Z) +
		         (BigFraction)(p.Z * t.ZAxis.Z) + (BigFraction)t.Translation.Z;
		return new Vec3<ExactRational>(tX.ToExactRational(), tY.ToExactRational(), tZ.ToExactRational());
	}

	/// <summary>
	/// Performs the same x and y rows as ExAffineTransformPoint and leaves out the z row entirely.
	/// This yields the point's 2D image in the transformed XY plane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec2<ExactRational> ExAffineTransformPointXY(in Vec3<ExactRational> p,
		in AffineTransform3<ExactRational> t)
	{
		var tX = (BigFraction)p.X * (BigFraction)t.XAxis.X + (BigFraction)(p.Y * t.YAxis.X) +
		         (BigFraction)(p.Z * t.ZAxis.X) + (BigFraction)t.Translation.X;
		var tY = (BigFraction)p.X * (BigFraction)t.XAxis.Y + (BigFraction)(p.Y * t.YAxis.Y) +
		         (BigFraction)(p.Z * t.ZAxis.Y) + (BigFraction)t.Translation.Y;
		return new Vec2<ExactRational>(tX.ToExactRational(), tY.ToExactRational());
	}

	/// <summary>
	/// Builds the composite transform that applies a first and then b. ExAffineTransformPoint(p,
	/// result) gives the same point as transforming p by a and then by b. The operation is not
	/// commutative, so swapping the arguments changes the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static AffineTransform3<ExactRational> ExAffineTransformMultiply(in AffineTransform3<ExactRational> a,
		in AffineTransform3<ExactRational> b)
	{
		var c1 = (BigFraction)a.XAxis.X * (BigFraction)b.XAxis.X + (BigFraction)(a.XAxis.Y * b.YAxis.X) +
		         (BigFraction)(a.XAxis.Z * b.ZAxis.X);
		var c2 = (BigFraction)a.XAxis.X * (BigFraction)b.XAxis.Y + (BigFraction)(a.XAxis.Y * b.YAxis.Y) +
		         (BigFraction)(a.XAxis.Z * b.ZAxis.Y);
		var c3 = (BigFraction)a.XAxis.X * (BigFraction)b.XAxis.Z + (BigFraction)(a.XAxis.Y * b.YAxis.Z) +
		         (BigFraction)(a.XAxis.Z * b.ZAxis.Z);
		var c4 = (BigFraction)a.YAxis.X * (BigFraction)b.XAxis.X + (BigFraction)(a.YAxis.Y * b.YAxis.X) +
		         (BigFraction)(a.YAxis.Z * b.ZAxis.X);
		var c5 = (BigFraction)a.YAxis.X * (BigFraction)b.XAxis.Y + (BigFraction)(a.YAxis.Y * b.YAxis.Y) +
		         (BigFraction)(a.YAxis.Z * b.ZAxis.Y);
		var c6 = (BigFraction)a.YAxis.X * (BigFraction)b.XAxis.Z + (BigFraction)(a.YAxis.Y * b.YAxis.Z) +
		         (BigFraction)(a.YAxis.Z * b.ZAxis.Z);
		var c7 = (BigFraction)a.ZAxis.X * (BigFraction)b.XAxis.X + (BigFraction)(a.ZAxis.Y * b.YAxis.X) +
		         (BigFraction)(a.ZAxis.Z * b.ZAxis.X);
		var c8 = (BigFraction)a.ZAxis.X * (BigFraction)b.XAxis.Y + (BigFraction)(a.ZAxis.Y * b.YAxis.Y) +
		         (BigFraction)(a.ZAxis.Z * b.ZAxis.Y);
		var c9 = (BigFraction)a.ZAxis.X * (BigFraction)b.XAxis.Z + (BigFraction)(a.ZAxis.Y * b.YAxis.Z) +
		         (BigFraction)(a.ZAxis.Z * b.ZAxis.Z);
		// a's translation is carried through b's linear part, and b's own translation is added
		// afterwards. This is why translation is handled separately from c1..c9.
		var trX = (BigFraction)a.Translation.X * (BigFraction)b.XAxis.X + (BigFraction)(a.Translation.Y * b.YAxis.X) +
		          (BigFraction)(a.Translation.Z * b.ZAxis.X) + (BigFraction)b.Translation.X;
		var trY = (BigFraction)a.Translation.X * (BigFraction)b.XAxis.Y + (BigFraction)(a.Translation.Y * b.YAxis.Y) +
		          (BigFraction)(a.Translation.Z * b.ZAxis.Y) + (BigFraction)b.Translation.Y;
		var trZ = (BigFraction)a.Translation.X * (BigFraction)b.XAxis.Z + (BigFraction)(a.Translation.Y * b.YAxis.Z) +
		          (BigFraction)(a.Translation.Z * b.ZAxis.Z) + (BigFraction)b.Translation.Z;

		var xAxis = new Vec3<ExactRational>(c1.ToExactRational(), c2.ToExactRational(), c3.ToExactRational());
		var yAxis = new Vec3<ExactRational>(c4.ToExactRational(), c5.ToExactRational(), c6.ToExactRational());
		var zAxis = new Vec3<ExactRational>(c7.ToExactRational(), c8.ToExactRational(), c9.ToExactRational());
		var trans = new Vec3<ExactRational>(trX.ToExactRational(), trY.ToExactRational(), trZ.ToExactRational());
		return new AffineTransform3<ExactRational>(in xAxis, in yAxis, in zAxis, in trans);
	}
	
	/// <summary>
	/// Returns the component-wise midpoint (a + b)/2. This overload takes its arguments by value
	/// rather than by in.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec2<ExactRational> ExAverage(Vec2<ExactRational> a, Vec2<ExactRational> b)
	{
		var xNumeratorAvg = a.X.Numerator * b.X.Denominator + b.X.Numerator * a.X.Denominator;
		// Shifting left by one doubles the common denominator, which halves the sum. Example: 1/3
		// and 1/2 give (1·2 + 1·3)/(6·2) = 5/12.
		var xDenominatorAvg = (a.X.Denominator * b.X.Denominator) << 1;
		var xAvg = new ExactRational(xNumeratorAvg, xDenominatorAvg);
		
		var yNumeratorAvg = a.Y.Numerator * b.Y.Denominator + b.Y.Numerator * a.Y.Denominator;
		var yDenominatorAvg = (a.Y.Denominator * b.Y.Denominator) << 1;
		var yAvg = new ExactRational(yNumeratorAvg, yDenominatorAvg);
		
		return new Vec2<ExactRational>(xAvg, yAvg);
	}
	
	/// <summary>
	/// Three-dimensional midpoint, using the same cross-multiplied sum and doubled denominator on
	/// each axis.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec3<ExactRational> ExAverage(in Vec3<ExactRational> a, in Vec3<ExactRational> b)
	{
		var xNumeratorAvg = a.X.Numerator * b.X.Denominator + b.X.Numerator * a.X.Denominator;
		var xDenominatorAvg = (a.X.Denominator * b.X.Denominator) << 1;
		var xAvg = new ExactRational(xNumeratorAvg, xDenominatorAvg);
		
		var yNumeratorAvg = a.Y.Numerator * b.Y.Denominator + b.Y.Numerator * a.Y.Denominator;
		var yDenominatorAvg = (a.Y.Denominator * b.Y.Denominator) << 1;
		var yAvg = new ExactRational(yNumeratorAvg, yDenominatorAvg);
		
		var zNumeratorAvg = a.Z.Numerator * b.Z.Denominator + b.Z.Numerator * a.Z.Denominator;
		var zDenominatorAvg = (a.Z.Denominator * b.Z.Denominator) << 1;
		var zAvg = new ExactRational(zNumeratorAvg, zDenominatorAvg);
		
		return new Vec3<ExactRational>(xAvg, yAvg, zAvg);
	}
	
	/// <summary>
	/// Returns (a + b + c)/3. a and b are added over a.D·b.D, then c is added, and the combined
	/// denominator is multiplied by 3.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static ExactRational ExAverage(ExactRational a, ExactRational b, ExactRational c)
	{
		var baseDenominator = a.Denominator * b.Denominator;
		var avgNumerator = (a.Numerator * b.Denominator + b.Numerator * a.Denominator) * c.Denominator + c.Numerator * baseDenominator;
		// Example: 1/2, 1/3 and 1/6 give a numerator of (3 + 2)·6 + 1·6 = 36 over 6·6·3 = 108,
		// which is 1/3.
		var avgDenominator = (baseDenominator * c.Denominator) * 3;
		return new (avgNumerator, avgDenominator);
	}

	/// <summary>
	/// Returns the centroid of three 3D points, found by delegating each axis to the scalar
	/// three-way ExAverage.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec3<ExactRational> ExAverage(in Vec3<ExactRational> a, in Vec3<ExactRational> b,
		in Vec3<ExactRational> c)
	{
		var xAvg = ExAverage(a.X, b.X, c.X);
		var yAvg = ExAverage(a.Y, b.Y, c.Y);
		var zAvg = ExAverage(a.Z, b.Z, c.Z);
		return new Vec3<ExactRational>(xAvg, yAvg, zAvg);
	}

	/// <summary>
	/// Two-dimensional centroid, with each axis delegated to the scalar three-way ExAverage.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveOptimization)]
	public static Vec2<ExactRational> ExAverage(in Vec2<ExactRational> a, in Vec2<ExactRational> b,
		in Vec2<ExactRational> c)
	{
		var xAvg = ExAverage(a.X, b.X, c.X);
		var yAvg = ExAverage(a.Y, b.Y, c.Y);
		return new Vec2<ExactRational>(xAvg, yAvg);
	}

	/// <summary>The bounds of exact points, built from exact comparisons (no infinities are involved).</summary>
	public static Span3<ExactRational> ExSpan3Union(this IEnumerable<Vec3<ExactRational>> points)
	{
		// The sequence is enumerated only once, so lazy or single-pass sources work. The using
		// statement disposes the enumerator even when Minimize or Maximize throws.
		using var e = points.GetEnumerator();
		// An empty sequence returns the InverseInfinity sentinel instead of a span built from
		// points.
		if (!e.MoveNext())
			return Span3<ExactRational>.InverseInfinity;
		// The first point seeds both corners, so a single point yields a span whose min and max
		// are equal.
		var min = e.Current;
		var max = e.Current;
		while (e.MoveNext())
		{
			// min and max are folded with Minimize and Maximize against each later point. Both are
			// computed from the same current point within one pass.
			min = min.Minimize(e.Current);
			max = max.Maximize(e.Current);
		}
		return new Span3<ExactRational>(min, max);
	}
	/// <summary>The bounds of exact points, built from exact comparisons (no infinities are involved).</summary>
	public static Span2<ExactRational> ExSpan2Union(this IEnumerable<Vec2<ExactRational>> points)
	{
		// Two-dimensional form of ExSpan3Union, with the same single pass and the same
		// empty-sequence sentinel.
		using var e = points.GetEnumerator();
		if (!e.MoveNext())
			return Span2<ExactRational>.InverseInfinity;
		var min = e.Current;
		// As in the 3D form, the first point seeds both corners, and each later point is folded in
		// with Minimize and Maximize.
		var max = e.Current;
		while (e.MoveNext())
		{
			min = min.Minimize(e.Current);
			max = max.Maximize(e.Current);
		}
		return new Span2<ExactRational>(min, max);
	}
}
