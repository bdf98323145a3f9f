/*
 * Vec4 is an immutable four-component vector over any IEEE 754 floating-point scalar. It provides
 * fixed constants, component-wise equality and hashing, conversions to and from 4-tuples, and
 * element-wise min, max and interpolation. Every operation returns a new value and never changes
 * the receiver.
 */
using System.Runtime.InteropServices;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;



/// <summary>
/// Sequential layout with Pack=1 keeps the fields in declaration order (X, Y, Z, W) with no padding
/// between them.
/// </summary>
[Serializable, StructLayout(LayoutKind.Sequential, Pack=1)]
public readonly struct Vec4<TScalar>
where TScalar: struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// The X coordinate.
    /// </summary>
    public readonly TScalar X;
    /// <summary>
    /// The Y coordinate.
    /// </summary>
    public readonly TScalar Y;
    /// <summary>
    /// The Z coordinate.
    /// </summary>
    public readonly TScalar Z;
    /// <summary>
    /// The W coordinate.
    /// </summary>
    public readonly TScalar W;

    public static readonly Vec4<TScalar> Zero = new Vec4<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.Zero, TScalar.Zero);

    public static readonly Vec4<TScalar> UnitX = new Vec4<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero, TScalar.Zero);
    public static readonly Vec4<TScalar> UnitY = new Vec4<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero, TScalar.Zero);
    public static readonly Vec4<TScalar> UnitZ = new Vec4<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.One, TScalar.Zero);
    public static readonly Vec4<TScalar> UnitW = new Vec4<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.Zero, TScalar.One);

    /// <summary>
    /// Minimize against Infinity returns the other vector's components, so it can seed a running
    /// minimum; NegativeInfinity does the same for Maximize.
    /// </summary>
    public static readonly Vec4<TScalar> Infinity = new Vec4<TScalar>(TScalar.PositiveInfinity, TScalar.PositiveInfinity, TScalar.PositiveInfinity, TScalar.PositiveInfinity);
    public static readonly Vec4<TScalar> NegativeInfinity = new Vec4<TScalar>(TScalar.NegativeInfinity, TScalar.NegativeInfinity, TScalar.NegativeInfinity, TScalar.NegativeInfinity);


    public Vec4(TScalar x, TScalar y, TScalar z, TScalar w)
    {
        this.X = x;
        this.Y = y;
        this.Z = z;
        this.W = w;
    }

    public Vec4(in Vec3<TScalar> v, TScalar w)
    {
        this.X = v.X;
        this.Y = v.Y;
        this.Z = v.Z;
        this.W = w;
    }

    public bool Equals(Vec4<TScalar> other)
    {
        return X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z) && W.Equals(other.W);
    }

    public override bool Equals(object? obj)
    {
        if (obj is null) return false;
        // The type test runs before the unboxing cast, so an object of another type returns false
        // instead of throwing.
        return obj is Vec4<TScalar> && Equals((Vec4<TScalar>)obj);
    }

    public override int GetHashCode()
    {
        unchecked // Overflow is fine, just wrap
        {
            int hash = X.GetHashCode();
            // Each step multiplies the running hash by 397 and then XORs in the next component, so
            // the result depends on component order: (1,2,0,0) and (2,1,0,0) generally hash
            // differently.
            hash = (hash * 397) ^ Y.GetHashCode();
            hash = (hash * 397) ^ Z.GetHashCode();
            hash = (hash * 397) ^ W.GetHashCode();
            return hash;
        }
    }

    /// <summary>
    /// Parameters are passed by readonly reference to avoid copying the four scalars, and
    /// comparison goes through Equals.
    /// </summary>
    public static bool operator ==(in Vec4<TScalar> left, in Vec4<TScalar> right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(in Vec4<TScalar> left, in Vec4<TScalar> right)
    {
        return !left.Equals(right);
    }

    /// <summary>
    /// The vector containing the first three coordinates of this vector.
    /// </summary>
    public Vec3<TScalar> XYZ
    {
        get
        {
            return new Vec3<TScalar>(X, Y, Z);
        }
    }

    public static implicit operator Vec4<TScalar>((TScalar, TScalar, TScalar, TScalar) v)
    {
        return new Vec4<TScalar>(v.Item1, v.Item2, v.Item3, v.Item4);
    }

    public static implicit operator (TScalar, TScalar, TScalar, TScalar)(in Vec4<TScalar> v)
    {
        return (v.X, v.Y, v.Z, v.W);
    }

    public void Deconstruct(out TScalar x, out TScalar y, out TScalar z, out TScalar w) =>
        (x, y, z, w) = (X, Y, Z, W);

    /// <summary>
    /// Each component is chosen on its own, so the result can match neither input: (1,5,0,0)
    /// minimized with (3,2,0,0) gives (1,2,0,0).
    /// </summary>
    public Vec4<TScalar> Minimize(in Vec4<TScalar> v) => new(TScalar.Min(X, v.X), TScalar.Min(Y, v.Y), TScalar.Min(Z, v.Z), TScalar.Min(W, v.W));

    public Vec4<TScalar> Maximize(in Vec4<TScalar> v) => new(TScalar.Max(X, v.X), TScalar.Max(Y, v.Y), TScalar.Max(Z, v.Z), TScalar.Max(W, v.W));

    /// <summary>
    /// t is not clamped, so values outside 0..1 extrapolate; with a.X=2, b.X=6 and t=0.25, X
    /// becomes 2 + 4*0.25 = 3.
    /// </summary>
    public static Vec4<TScalar> Lerp(in Vec4<TScalar> a, in Vec4<TScalar> b, TScalar t) =>
        new(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Z + (b.Z - a.Z) * t, a.W + (b.W - a.W) * t);

}
