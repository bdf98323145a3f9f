/*
 * Row-major 2x2 matrix of binary integers with four readonly entries, row accessors and an exact
 * integer inverse.
 */
using System;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public readonly partial struct IntMat2x2<TInt>
		where TInt : IBinaryInteger<TInt>
	{
		public static readonly IntMat2x2<TInt> Identity = new IntMat2x2<TInt>(TInt.One, TInt.Zero, TInt.Zero, TInt.One);

		public readonly TInt r0c0;
		public readonly TInt r0c1;
		public readonly TInt r1c0;
		public readonly TInt r1c1;

		public IntMat2x2(TInt r0c0, TInt r0c1, TInt r1c0, TInt r1c1)
		{
			this.r0c0 = r0c0;
			this.r0c1 = r0c1;
			this.r1c0 = r1c0;
			this.r1c1 = r1c1;
		}

		public static IntMat2x2<TInt> FromRows(IntVec2<TInt> row0, IntVec2<TInt> row1)
		{
			return new IntMat2x2<TInt>(row0.X, row0.Y, row1.X, row1.Y);
		}

		public override int GetHashCode()
		{
			int hashCode = 1088778158;
			hashCode = hashCode * -1521134295 + r0c0.GetHashCode();
			hashCode = hashCode * -1521134295 + r0c1.GetHashCode();
			hashCode = hashCode * -1521134295 + r1c0.GetHashCode();
			hashCode = hashCode * -1521134295 + r1c1.GetHashCode();
			return hashCode;
		}

		public IntVec2<TInt> Row0 => new IntVec2<TInt>(r0c0, r0c1);
		public IntVec2<TInt> Row1 => new IntVec2<TInt>(r1c0, r1c1);

		public static bool operator ==(in IntMat2x2<TInt> left, in IntMat2x2<TInt> right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(in IntMat2x2<TInt> left, in IntMat2x2<TInt> right)
		{
			return !left.Equals(right);
		}

		/// <summary>
		/// The inverse of a matrix with determinant 1 or -1 (the only integer matrices with an integer inverse).
		/// </summary>
		public IntMat2x2<TInt> Inverse()
		{
			var det = r0c0 * r1c1 - r0c1 * r1c0;
			// Only 1 and -1 pass this check; any other determinant, zero included, leaves entries
			// that are not integers.
			if (det != TInt.One && det != -TInt.One)
				throw new InvalidOperationException("The matrix has no integer inverse.");
			// Because det is 1 or -1, it is its own reciprocal, so the adjugate times det is the
			// inverse. Example: [[2,1],[1,1]] has det 1 and inverse [[1,-1],[-1,2]]. [[0,1],[1,0]]
			// has det -1 and is its own inverse.
			return new IntMat2x2<TInt>(r1c1 * det, -r0c1 * det, -r1c0 * det, r0c0 * det);
		}
	}
}
