/*
 * Stores a 2D vector in polar form, as a direction angle and a length, with value equality over
 * both fields. Nothing is normalized, so 90° and 450° differ, and length −1 at 0° differs from
 * length 1 at 180°.
 */
using System;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public readonly struct AngVec2<TScalar> : IEquatable<AngVec2<TScalar>> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		public readonly Angle<TScalar> Direction;
		public readonly TScalar Length;

		public AngVec2(Angle<TScalar> direction, TScalar length)
		{
			this.Direction = direction;
			this.Length = length;
		}

		public bool Equals(AngVec2<TScalar> other)
		{
			return Direction.Equals(other.Direction) && Length.Equals(other.Length);
		}

		public override bool Equals(object obj)
		{
			return obj is AngVec2<TScalar> vec2 && Equals(vec2);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Multiplying by 397 and XOR-ing mixes the two hashes. unchecked makes overflow
				// wrap instead of throw.
				return (Direction.GetHashCode() * 397) ^ Length.GetHashCode();
			}
		}

		public static bool operator ==(AngVec2<TScalar> left, AngVec2<TScalar> right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(AngVec2<TScalar> left, AngVec2<TScalar> right)
		{
			return !left.Equals(right);
		}
	}
}
