/*
 * Holds a rotation as a quaternion with real part W, stored in the order X, Y, Z, W.
 * FromRotationAxes turns three orthonormal axes into a quaternion, Transform rotates a vector, and
 * ToAffineTransform rotates the unit axes back into a matrix with no translation. Inverse serves
 * the IInvertibleTransform interface as well, and Transform and ToAffineTransform treat the
 * quaternion as unit length.
 */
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
    /// <summary>
    /// W = 1 with a zero vector part is the rotation that leaves every vector unchanged.
    /// </summary>
    public static readonly Quaternion<TScalar> Identity = new(TScalar.CreateSaturating(1));
    
    public readonly TScalar X; // Imaginary part i
    public readonly TScalar Y; // Imaginary part j
    public readonly TScalar Z; // Imaginary part k
    public readonly TScalar W; // Real part

    public Quaternion(TScalar w) : this(TScalar.Zero, TScalar.Zero, TScalar.Zero, w)
    {
    }

    public Quaternion(TScalar x, TScalar y, TScalar z, TScalar w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }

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

    /// <summary>
    /// Returns the struct Inverse result as an interface, so it is boxed.
    /// </summary>
    IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>> IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>>.Inverse()
    {
        return Inverse();
    }

    #endregion
    
    
    /// <summary>
    /// The rotation that turns the unit axes into the given (orthonormal) axes.
    /// </summary>
    public static Quaternion<TScalar> FromRotationAxes(in Vec3<TScalar> xAxis, in Vec3<TScalar> yAxis, in Vec3<TScalar> zAxis)
    {
        // rotation matrix with the axes as columns: m[row][col]
        TScalar m00 = xAxis.X, m10 = xAxis.Y, m20 = xAxis.Z;
        TScalar m01 = yAxis.X, m11 = yAxis.Y, m21 = yAxis.Z;
        TScalar m02 = zAxis.X, m12 = zAxis.Y, m22 = zAxis.Z;
        var one = TScalar.One;
        var two = one + one;
        // Each branch takes the largest of w, x, y and z as s/4 so that s stays away from zero.
        // For the identity axes, trace is 3, s is 4 and the result is (0,0,0,1).
        var trace = m00 + m11 + m22;
        if (trace > TScalar.Zero)
        {
            var s = TScalar.Sqrt(trace + one) * two;
            return new Quaternion<TScalar>((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, s / (two + two));
        }
        // A 180° turn about Z (axes (-1,0,0), (0,-1,0), (0,0,1)) has trace -1 and reaches the last
        // branch, where s is 4, giving (0,0,1,0).
        if (m00 > m11 && m00 > m22)
        {
            var s = TScalar.Sqrt(one + m00 - m11 - m22) * two;
            return new Quaternion<TScalar>(s / (two + two), (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
        }
        if (m11 > m22)
        {
            var s = TScalar.Sqrt(one + m11 - m00 - m22) * two;
            return new Quaternion<TScalar>((m01 + m10) / s, s / (two + two), (m12 + m21) / s, (m02 - m20) / s);
        }
        else
        {
            var s = TScalar.Sqrt(one + m22 - m00 - m11) * two;
            return new Quaternion<TScalar>((m02 + m20) / s, (m12 + m21) / s, s / (two + two), (m10 - m01) / s);
        }
    }

    /// <summary>
    /// Rotates the vector (the quaternion is taken as a unit quaternion).
    /// </summary>
    public Vec3<TScalar> Transform(Vec3<TScalar> v)
    {
        var u = new Vec3<TScalar>(X, Y, Z);
        // Uses v + 2w(u×v) + 2u×(u×v), which is a rotation only for a unit quaternion; otherwise
        // the result is also scaled.
        var t = u.Cross(v) * (TScalar.One + TScalar.One);
        return v + t * W + u.Cross(t);
    }

    /// <summary>
    /// The inverse rotation (the conjugate divided by the squared norm).
    /// </summary>
    public Quaternion<TScalar> Inverse()
    {
        // For a unit quaternion n is 1 and this is the conjugate; a zero quaternion divides by
        // zero under IEEE rules.
        var n = X * X + Y * Y + Z * Z + W * W;
        return new Quaternion<TScalar>(-X / n, -Y / n, -Z / n, W / n);
    }

    public AffineTransform3<TScalar> ToAffineTransform()
    {
        // The columns are the rotated unit axes and the translation is zero, so FromRotationAxes
        // on the result gives this rotation back, possibly with every sign flipped.
        return new AffineTransform3<TScalar>(Transform(Vec3<TScalar>.UnitX), Transform(Vec3<TScalar>.UnitY), Transform(Vec3<TScalar>.UnitZ), Vec3<TScalar>.Zero);
    }
}
