/*
 * Two-component direction that keeps its length at one. The constructor is internal, so outside
 * code gets values from UnitX/UnitY or from methods such as Transform that renormalize.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MELDERIA.Configurator.Geometry;

/// <summary>
/// Unit vector for performance optimization.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public readonly partial struct UnitVec2<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public static readonly UnitVec2<TScalar> UnitX = new UnitVec2<TScalar>(TScalar.One, TScalar.Zero);
    public static readonly UnitVec2<TScalar> UnitY = new UnitVec2<TScalar>(TScalar.Zero, TScalar.One);
    
    public readonly TScalar X, Y;

    internal UnitVec2(TScalar x, TScalar y)
    {
        this.X = x;
        this.Y = y;
    }

    /// <summary>
    /// Widening to Vec2 is implicit because every unit vector is a valid plain vector.
    /// </summary>
    public static implicit operator Vec2<TScalar>(in UnitVec2<TScalar> d) => new Vec2<TScalar>(d.X, d.Y);
    
    /// <summary>Transforms the direction (the difference of the images of the direction and of the origin), normalized again.</summary>
    public UnitVec2<TScalar> Transform(Transforms.ITransform<Vec2<TScalar>, Vec2<TScalar>> transform)
        => (transform.Transform(this) - transform.Transform(Vec2<TScalar>.Zero)).NormalizeOrThrow();

    public Angle<TScalar> ToAngle()
    {
        // Passes Y then X, in the standard atan2 order.
        return Angle<TScalar>.Atan2(Y, X);
    }
    
    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = 1861411795;
            hashCode = hashCode * -1521134295 + X.GetHashCode();
            hashCode = hashCode * -1521134295 + Y.GetHashCode();
            return hashCode;
        }
    }
}
