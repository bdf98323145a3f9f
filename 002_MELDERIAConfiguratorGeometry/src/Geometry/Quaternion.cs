using System;
using System.Numerics;
using System.Runtime.InteropServices;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

/// <summary>
/// Quaternion representing 3D rotation: q = w + x*i + y*j + z*k
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public partial struct Quaternion<TScalar> : 
    IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public static readonly Quaternion<TScalar> Identity = new(TScalar.CreateSaturating(1));
    
    public readonly TScalar X; // Imaginary part i
    public readonly TScalar Y; // Imaginary part j
    public readonly TScalar Z; // Imaginary part k
    public readonly TScalar W; // Real part

    #region Equalities

    public bool Equals(Quaternion<TScalar> other)
    {
        return X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z) && W.Equals(other.W);
    }

    public override bool Equals(object? obj)
    {
        return obj is Quaternion<TScalar> other && Equals(other);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(X, Y, Z, W);
    }

    public static bool operator ==(Quaternion<TScalar> left, Quaternion<TScalar> right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(Quaternion<TScalar> left, Quaternion<TScalar> right)
    {
        return !left.Equals(right);
    }
    
    
    #endregion

    public static Quaternion<TScalar> FromRotationAxes(in AffineTransform3<TScalar> affineTransform)
    {
        return FromRotationAxes(
            in affineTransform.XAxis, 
            in affineTransform.YAxis, 
            in affineTransform.ZAxis);
    }

    #region Inversions

    IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>> IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>>.Inverse()
    {
        return Inverse();
    }

    #endregion
    
    
}
