/*
 * Three-component direction that keeps its length at one, with swizzles, conversions and angle
 * measurement. The constructor is internal, so new values come from the axis constants, negation
 * or assembly-internal normalizing code.
 */
using System;
using System.Numerics;

using System.Runtime.InteropServices;

namespace MELDERIA.Configurator.Geometry;


/// <summary>
/// Unit vector for performance optimization.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public readonly partial struct UnitVec3<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public static readonly UnitVec3<TScalar> UnitX = new UnitVec3<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero);
    public static readonly UnitVec3<TScalar> UnitY = new UnitVec3<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero);
    public static readonly UnitVec3<TScalar> UnitZ = new UnitVec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.One);
    
    public readonly TScalar X, Y, Z;

    internal UnitVec3(TScalar x, TScalar y, TScalar z)
    {
        this.X = x;
        this.Y = y;
        this.Z = z;
    }
    
    public override string ToString()
    {
        return $"({X}, {Y}, {Z})";
    }

    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = -307843816;
            hashCode = hashCode * -1521134295 + X.GetHashCode();
            hashCode = hashCode * -1521134295 + Y.GetHashCode();
            hashCode = hashCode * -1521134295 + Z.GetHashCode();
            return hashCode;
        }
    }

    public Vec2<TScalar> XY => new(X, Y);
    public Vec2<TScalar> XZ => new(X, Z);
    public Vec2<TScalar> YZ => new(Y, Z);
    /// <summary>
    /// Converting to Vec3 is implicit since any unit vector is a valid plain vector.
    /// </summary>
    public static implicit operator Vec3<TScalar>(UnitVec3<TScalar> d) => new Vec3<TScalar>(d.X, d.Y, d.Z);

    /// <summary>
    /// Negating every component keeps the length at one, so the result can stay a UnitVec3.
    /// </summary>
    public static UnitVec3<TScalar> operator -(UnitVec3<TScalar> d) => new(-d.X, -d.Y, -d.Z);
    /// <summary>
    /// Scaling changes the length, so the product is a plain Vec3.
    /// </summary>
    public static Vec3<TScalar> operator *(UnitVec3<TScalar> d, TScalar s) => new(d.X * s, d.Y * s, d.Z * s);

    /// <summary>
    /// w defaults to zero, which in homogeneous coordinates marks a direction that translations do
    /// not move.
    /// </summary>
    public Vec4<TScalar> ToVector4(TScalar w = default) => new(X, Y, Z, w);
    
    public Angle<TScalar> AngleTo(UnitVec3<TScalar> other)
    {
        // Delegates to GeometryUtils.VectorAngle; the implicit Vec3 conversion passes both
        // vectors.
        return GeometryUtils.VectorAngle(this, other);
    }
}
