/*
 * Immutable 3D vector over a generic number type, with value equality and hashing only.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public readonly struct IntVec3<TInt>
		where TInt : INumber<TInt>
	{
		public static readonly IntVec3<TInt> Zero = new IntVec3<TInt>(TInt.Zero, TInt.Zero, TInt.Zero);
		public static readonly IntVec3<TInt> UnitX = new IntVec3<TInt>(TInt.One, TInt.Zero, TInt.Zero);
		public static readonly IntVec3<TInt> UnitY = new IntVec3<TInt>(TInt.Zero, TInt.One, TInt.Zero);
		public static readonly IntVec3<TInt> UnitZ = new IntVec3<TInt>(TInt.Zero, TInt.Zero, TInt.One);

		public readonly TInt X;
		public readonly TInt Y;
		public readonly TInt Z;

		public IntVec3(TInt x, TInt y, TInt z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}

		public bool Equals(IntVec3<TInt> other)
		{
			// EqualityComparer<TInt>.Default uses the scalar's own Equals, which can differ from
			// == for floating types, for example with NaN.
			return EqualityComparer<TInt>.Default.Equals(X, other.X) && EqualityComparer<TInt>.Default.Equals(Y, other.Y) && EqualityComparer<TInt>.Default.Equals(Z, other.Z);
		}

		public override bool Equals(object? obj)
		{
			return obj is IntVec3<TInt> vec && Equals(vec);
		}

		public override int GetHashCode()
		{
			// HashCode.Combine is seeded per process, so hash values change between runs and must
			// not be stored.
			return HashCode.Combine(X, Y, Z);
		}
	}
}
