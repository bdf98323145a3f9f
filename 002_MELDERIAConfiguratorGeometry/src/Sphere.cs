/*
 * Immutable sphere given by a centre point and radius.
 */
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly struct Sphere<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec3<TScalar> Center;
    public readonly TScalar Radius;

    public Sphere(in Vec3<TScalar> center, TScalar radius)
    {
        Center = center;
        Radius = radius;
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Mixes the centre's default-comparer hash and the radius hash with the usual
            // multiply-and-add constants.
            var hashCode = 1641483799;
            hashCode = hashCode * -1521134295 + EqualityComparer<Vec3<TScalar>>.Default.GetHashCode(Center);
            hashCode = hashCode * -1521134295 + Radius.GetHashCode();
            return hashCode;
        }
    }
}
