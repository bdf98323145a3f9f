/*
 * Defines a generic 2D floating-point vector that doubles as its own vertex position. Operators,
 * dot and determinant products, normalization, componentwise min/max, interpolation, scalar
 * casting and transforms all return new values, since the struct is readonly.
 */
using System.Numerics;
using static MELDERIA.Configurator.Geometry.Consts<double>;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

/// <summary>
/// Read-only X and Y access over any number type; Vec2 implements it explicitly.
/// </summary>
public interface IVector2<out TScalar> where TScalar : INumber<TScalar>
{
    public TScalar X { get; }
    public TScalar Y { get; }
}

/// <summary>
/// A 2D vector (or point) over a floating point scalar; also serves as a plain 2D vertex.
/// </summary>
[Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
[JsonConverter(typeof(Vec2JsonConverterFactory))]
public readonly struct Vec2<TScalar> : IVertex2<Vec2<TScalar>, TScalar>, IVector2<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Sequential layout with Pack = 1 places X then Y with no padding, e.g. 16 bytes for double.
    /// </summary>
    public readonly TScalar X;
    public readonly TScalar Y;

    public static readonly Vec2<TScalar> Zero = new(TScalar.Zero, TScalar.Zero);
    public static readonly Vec2<TScalar> UnitX = new(TScalar.One, TScalar.Zero);
    public static readonly Vec2<TScalar> UnitY = new(TScalar.Zero, TScalar.One);
    /// <summary>
    /// These are neutral starting values for Minimize and Maximize folds, since min(+∞, x) is x.
    /// </summary>
    public static readonly Vec2<TScalar> PositiveInfinity = new(TScalar.PositiveInfinity, TScalar.PositiveInfinity);
    public static readonly Vec2<TScalar> NegativeInfinity = new(TScalar.NegativeInfinity, TScalar.NegativeInfinity);

    public Vec2(TScalar x, TScalar y)
    {
        X = x;
        Y = y;
    }

    TScalar IVector2<TScalar>.X => X;
    TScalar IVector2<TScalar>.Y => Y;
    TScalar IVertex2<Vec2<TScalar>, TScalar>.X => X;
    TScalar IVertex2<Vec2<TScalar>, TScalar>.Y => Y;
    /// <summary>
    /// Returning this lets a Vec2 act as a vertex whose position is itself.
    /// </summary>
    public Vec2<TScalar> Position => this;

    public bool IsZero => TScalar.IsZero(X) && TScalar.IsZero(Y);

    public TScalar Dot(in Vec2<TScalar> v) => X * v.X + Y * v.Y;

    /// <summary>The 2D cross product (determinant of this and v).</summary>
    public TScalar Determinant(in Vec2<TScalar> v) => X * v.Y - Y * v.X;

    /// <summary>Sign of the 2D cross product: 1 if v turns counter-clockwise from this, -1 if clockwise, 0 if parallel.</summary>
    public int DeterminantSign(in Vec2<TScalar> v) => TScalar.Sign(Determinant(v));

    public TScalar LengthSqr() => X * X + Y * Y;
    public TScalar Length() => TScalar.Sqrt(LengthSqr());
    /// <summary>
    /// The squared forms skip the square root, which is enough when only comparing distances.
    /// </summary>
    public TScalar DistanceToSqr(in Vec2<TScalar> v) => (v - this).LengthSqr();
    public TScalar DistanceTo(in Vec2<TScalar> v) => (v - this).Length();

    public UnitVec2<TScalar> NormalizeOrThrow()
    {
        var length = Length();
        // Zero, NaN or infinite lengths throw. Squaring can overflow, so for double (1e200, 0) has
        // an infinite length and throws too. (3, 4) has length 5 and gives (0.6, 0.8).
        if (TScalar.IsZero(length) || !TScalar.IsFinite(length))
            throw new InvalidOperationException($"Vector {this} cannot be normalized.");
        return new UnitVec2<TScalar>(X / length, Y / length);
    }

    /// <summary>The vector rotated by 90 degrees counter-clockwise.</summary>
    public Vec2<TScalar> Perpendicular() => new(-Y, X);

    /// <summary>
    /// Componentwise, e.g. (1, 5) and (3, 2) give (1, 2) for Minimize.
    /// </summary>
    public Vec2<TScalar> Minimize(in Vec2<TScalar> v) => new(TScalar.Min(X, v.X), TScalar.Min(Y, v.Y));
    public Vec2<TScalar> Maximize(in Vec2<TScalar> v) => new(TScalar.Max(X, v.X), TScalar.Max(Y, v.Y));

    /// <summary>
    /// t is not clamped: t = 0 gives a, t = 1 gives b, and t = 2 extrapolates past b.
    /// </summary>
    public static Vec2<TScalar> Lerp(in Vec2<TScalar> a, in Vec2<TScalar> b, TScalar t) => a + (b - a) * t;

    /// <summary>
    /// Each component converts through CreateChecked into the other scalar type, e.g. from double
    /// to float.
    /// </summary>
    public Vec2<TOther> Cast<TOther>() where TOther : struct, IFloatingPointIeee754<TOther>
        => new(TOther.CreateChecked(X), TOther.CreateChecked(Y));

    /// <summary>
    /// Goes through the other vertex's Position, so only the position is converted.
    /// </summary>
    public static Vec2<TScalar> CastFrom<TOtherVertex, TOtherScalar>(TOtherVertex v)
        where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar>
        where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar>
        => v.Position.Cast<TScalar>();

    public Vec2<TScalar> Transform(in AffineTransform2<TScalar> transform) => transform.TransformPoint(this);

    /// <summary>
    /// A null transform leaves the vector unchanged.
    /// </summary>
    public Vec2<TScalar> Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>>? transform)
        => transform is null ? this : transform.Transform(this);

    public Vec2<TScalar> Translate(in Vec2<TScalar> translation) => this + translation;

    public static Vec2<TScalar> operator -(in Vec2<TScalar> v) => new(-v.X, -v.Y);
    public static Vec2<TScalar> operator +(in Vec2<TScalar> a, in Vec2<TScalar> b) => new(a.X + b.X, a.Y + b.Y);
    public static Vec2<TScalar> operator -(in Vec2<TScalar> a, in Vec2<TScalar> b) => new(a.X - b.X, a.Y - b.Y);
    public static Vec2<TScalar> operator *(in Vec2<TScalar> v, TScalar s) => new(v.X * s, v.Y * s);
    public static Vec2<TScalar> operator *(TScalar s, in Vec2<TScalar> v) => new(v.X * s, v.Y * s);
    public static Vec2<TScalar> operator /(in Vec2<TScalar> v, TScalar s) => new(v.X / s, v.Y / s);

    /// <summary>
    /// For double, Equals, unlike the component == test, treats NaN as equal to NaN, so the == and
    /// != operators here do too.
    /// </summary>
    public bool Equals(Vec2<TScalar> other) => X.Equals(other.X) && Y.Equals(other.Y);
    public bool Equals(in Vec2<TScalar> other) => X.Equals(other.X) && Y.Equals(other.Y);
    public override bool Equals(object? obj) => obj is Vec2<TScalar> other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(X, Y);
    public static bool operator ==(in Vec2<TScalar> left, in Vec2<TScalar> right) => left.Equals(right);
    public static bool operator !=(in Vec2<TScalar> left, in Vec2<TScalar> right) => !left.Equals(right);

    public override string ToString() => $"({X}, {Y})";
}
