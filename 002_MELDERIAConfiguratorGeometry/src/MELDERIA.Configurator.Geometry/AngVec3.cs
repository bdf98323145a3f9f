/*
 * Stores a 3D vector in spherical form, as an AngUnitVec3 direction plus a length. ToVector3
 * scales the Cartesian direction by that length.
 */
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public readonly struct AngVec3<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		public readonly AngUnitVec3<TScalar> Direction;
		public readonly TScalar Length;

		public AngVec3(AngUnitVec3<TScalar> direction, TScalar length)
		{
			this.Direction = direction;
			this.Length = length;
		}

		public override int GetHashCode()
		{
			int hashCode = 1353781276;
			hashCode = hashCode * -1521134295 + EqualityComparer<AngUnitVec3<TScalar>>.Default.GetHashCode(Direction);
			hashCode = hashCode * -1521134295 + Length.GetHashCode();
			return hashCode;
		}

		public Vec3<TScalar> ToVector3()
		{
			// Example: longitude 0°, latitude 0°, length 2 gives (1, 0, 0) · 2 = (2, 0, 0).
			return Direction.ToDirection() * Length;
		}
	}
}
