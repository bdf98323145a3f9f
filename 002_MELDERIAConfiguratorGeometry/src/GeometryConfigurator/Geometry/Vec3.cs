/*
 * Defines a generic 3D floating-point vector that also acts as a plain vertex, plus small
 * read-only matrix and vector interfaces. Besides the arithmetic it shares with the 2D type, it
 * offers a cross product, an angle helper and averaging. It also has a vertex factory that keeps
 * only the position, and a normalization that can fall back to a given unit vector instead of
 * throwing.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

/// <summary>
/// Read-only indexed access to a matrix of Rows by Columns entries.
/// </summary>
public interface IReadOnlyMatrix<out T>
{
    int Rows { get; }
    int Columns { get; }
    T this[int row, int column] { get; }
}

public interface IReadOnlyVector<out T>
{
    int Size { get; }
    T this[int index] { get; }
}

/// <summary>
/// A 3D vector (or point) over a floating point scalar; also serves as a plain 3D vertex.
/// </summary>
[Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
[JsonConverter(typeof(Vec3JsonConverterFactory))]
public readonly struct Vec3<TScalar> : IVertex3<Vec3<TScalar>, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// X, Y and Z are sequential with no padding: 24 bytes for double, 12 for float.
    /// </summary>
    public readonly TScalar X;
    public readonly TScalar Y;
    public readonly TScalar Z;

    public static readonly Vec3<TScalar> Zero = new(TScalar.Zero, TScalar.Zero, TScalar.Zero);
    public static readonly Vec3<TScalar> One = new(TScalar.One, TScalar.One, TScalar.One);
    public static readonly Vec3<TScalar> NOne = new(-TScalar.One, -TScalar.One, -TScalar.One);
    public static readonly Vec3<TScalar> UnitX = new(TScalar.One, TScalar.Zero, TScalar.Zero);
    public static readonly Vec3<TScalar> UnitY = new(TScalar.Zero, TScalar.One, TScalar.Zero);
    public static readonly Vec3<TScalar> UnitZ = new(TScalar.Zero, TScalar.Zero, TScalar.One);
    public static readonly Vec3<TScalar> PositiveInfinity = new(TScalar.PositiveInfinity, TScalar.PositiveInfinity, TScalar.PositiveInfinity);
    public static readonly Vec3<TScalar> NegativeInfinity = new(TScalar.NegativeInfinity, TScalar.NegativeInfinity, TScalar.NegativeInfinity);

    public Vec3(TScalar x, TScalar y, TScalar z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public Vec3<TScalar> Position => this;
    /// <summary>
    /// XY projects onto the XY plane by dropping Z.
    /// </summary>
    public Vec2<TScalar> XY => new(X, Y);
    public bool IsZero => TScalar.IsZero(X) && TScalar.IsZero(Y) && TScalar.IsZero(Z);

    /// <summary>
    /// Yields X, Y and Z lazily, in that order.
    /// </summary>
    public IEnumerable<TScalar> Components()
    {
        yield return X;
        yield return Y;
        yield return Z;
    }

    public TScalar Dot(in Vec3<TScalar> v) => X * v.X + Y * v.Y + Z * v.Z;

    /// <summary>
    /// Right-handed formula: UnitX × UnitY = UnitZ, and swapping the operands negates the result.
    /// </summary>
    public Vec3<TScalar> Cross(in Vec3<TScalar> v) => new(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);

    public TScalar LengthSqr() => X * X + Y * Y + Z * Z;
    public TScalar Length() => TScalar.Sqrt(LengthSqr());

    /// <summary>The euclidean length, the root of the sum of the squared components.</summary>
    public TScalar RootSumSquaresMagnitude() => Length();

    /// <summary>
    /// The angle of the direction (x, y) in the plane across this vector (Atan2(y, x)); with normalize it is brought into
    /// [0°, 360°). The sign is that of the angle, or zero if this vector is zero (it then gives no direction).
    /// </summary>
    public Angle<TScalar> AngularDifferenceAt(TScalar x, TScalar y, out TScalar sign, bool normalize)
    {
        // The angle comes from x and y alone; this vector matters only for the sign. E.g. (0, 1)
        // gives 90° and (0, -1) gives -90°.
        var angle = Angle<TScalar>.Atan2(y, x);
        if (normalize)
            angle = angle.CircleModulus();
        // The sign is taken after any normalization, so with normalize it is never negative: -90°
        // becomes 270° with sign 1.
        sign = IsZero ? TScalar.Zero : TScalar.CreateChecked(TScalar.Sign(angle.Degrees));
        return angle;
    }

    /// <summary>
    /// The squared forms skip the square root, which is enough when only comparing distances.
    /// </summary>
    public TScalar DistanceToSqr(in Vec3<TScalar> v) => (v - this).LengthSqr();
    public TScalar DistanceTo(in Vec3<TScalar> v) => (v - this).Length();

    public UnitVec3<TScalar> NormalizeOrThrow()
    {
        var length = Length();
        // Zero, NaN or infinite lengths throw; for double, (1e200, 0, 0) overflows to an infinite
        // length and throws. (2, 3, 6) has length 7.
        if (TScalar.IsZero(length) || !TScalar.IsFinite(length))
            throw new InvalidOperationException($"Vector {this} cannot be normalized.");
        return new UnitVec3<TScalar>(X / length, Y / length, Z / length);
    }

    public UnitVec3<TScalar> NormalizeOr(UnitVec3<TScalar> fallback)
    {
        var length = Length();
        // Same test as NormalizeOrThrow, but the fallback is returned instead; the camera code
        // passes UnitX.
        if (TScalar.IsZero(length) || !TScalar.IsFinite(length))
            return fallback;
        return new UnitVec3<TScalar>(X / length, Y / length, Z / length);
    }

    /// <summary>
    /// Componentwise, e.g. (1, 5, 2) and (3, 0, 2) give (1, 0, 2) for Minimize.
    /// </summary>
    public Vec3<TScalar> Minimize(in Vec3<TScalar> v) => new(TScalar.Min(X, v.X), TScalar.Min(Y, v.Y), TScalar.Min(Z, v.Z));
    public Vec3<TScalar> Maximize(in Vec3<TScalar> v) => new(TScalar.Max(X, v.X), TScalar.Max(Y, v.Y), TScalar.Max(Z, v.Z));

    public Vec4<TScalar> ToVector4(TScalar w) => new(this, w);

    /// <summary>
    /// Unclamped: t outside [0, 1] extrapolates beyond a or b.
    /// </summary>
    public static Vec3<TScalar> Lerp(in Vec3<TScalar> a, in Vec3<TScalar> b, TScalar t) => a + (b - a) * t;

    public static Vec3<TScalar> Average(in Vec3<TScalar> a, in Vec3<TScalar> b, in Vec3<TScalar> c)
        => (a + b + c) / TScalar.CreateChecked(3);

    public static Vec3<TScalar> Average<TVertex>(IReadOnlyList<TVertex> vertices)
        where TVertex : struct, IVertex3<TVertex, TScalar>
    {
        // Sums each vertex position, then divides by the count; an empty list divides zero by zero
        // and gives NaN components.
        var sum = Zero;
        foreach (var v in vertices)
            sum += v.Position;
        return sum / TScalar.CreateChecked(vertices.Count);
    }

    /// <summary>
    /// Each component converts through CreateChecked into the other scalar type.
    /// </summary>
    public Vec3<TOther> Cast<TOther>() where TOther : struct, IFloatingPointIeee754<TOther>
        => new(TOther.CreateChecked(X), TOther.CreateChecked(Y), TOther.CreateChecked(Z));

    public static Vec3<TScalar> CastFrom<TOtherVertex, TOtherScalar>(TOtherVertex v)
        where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
        => v.Position.Cast<TScalar>();

    public static Vec3<TScalar> Create(Vec3<TScalar> position, Vec3<TScalar> normal, Vec3<TScalar> tangent, Vec3<TScalar> bitangent)
        => position;

    public Vec3<TScalar> Transform(in AffineTransform3<TScalar> transform) => transform.TransformPoint(this);

    public Vec3<TScalar> Transform(ITransform<Vec3<TScalar>, Vec3<TScalar>>? transform)
        => transform is null ? this : transform.Transform(this);

    public Vec3<TScalar> Translate(in Vec3<TScalar> translation) => this + translation;

    /// <summary>A plain position has no normal: flipping leaves it as it is.</summary>
    public Vec3<TScalar> FlipNormal() => this;

    public static Vec3<TScalar> operator -(in Vec3<TScalar> v) => new(-v.X, -v.Y, -v.Z);
    public static Vec3<TScalar> operator +(in Vec3<TScalar> a, in Vec3<TScalar> b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static Vec3<TScalar> operator -(in Vec3<TScalar> a, in Vec3<TScalar> b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static Vec3<TScalar> operator *(in Vec3<TScalar> v, TScalar s) => new(v.X * s, v.Y * s, v.Z * s);
    public static Vec3<TScalar> operator *(TScalar s, in Vec3<TScalar> v) => new(v.X * s, v.Y * s, v.Z * s);
    public static Vec3<TScalar> operator /(in Vec3<TScalar> v, TScalar s) => new(v.X / s, v.Y / s, v.Z / s);

    /// <summary>
    /// For double, Equals treats NaN as equal to NaN, unlike a component == test, so the == and !=
    /// operators here do too.
    /// </summary>
    public bool Equals(Vec3<TScalar> other) => X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
    public bool Equals(in Vec3<TScalar> other) => X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
    public override bool Equals(object? obj) => obj is Vec3<TScalar> other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(X, Y, Z);
    public static bool operator ==(in Vec3<TScalar> left, in Vec3<TScalar> right) => left.Equals(right);
    public static bool operator !=(in Vec3<TScalar> left, in Vec3<TScalar> right) => !left.Equals(right);

    public override string ToString() => $"({X}, {Y}, {Z})";
}
