/*
 * Holds a 3D affine map as three axis vectors and a translation: a point p maps to XAxis*p.X +
 * YAxis*p.Y + ZAxis*p.Z + Translation, so the axes are the images of the unit vectors. Factories
 * build translations, scalings and rotations. Conversions go to 4x4 matrices in row or column
 * layout and to a flat twelve-value list. Inverse works through cross products and the determinant
 * of the axes. Methods that change the map return a new value.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Serialization;


namespace MELDERIA.Configurator.Geometry.Transforms;

/// <summary>
///     a general affine transformation in 3D
/// </summary>
[JsonConverter(typeof(AffineTransform3JsonConverter))]
public readonly partial struct AffineTransform3<TScalar>
    : IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    ///     identity transformation
    /// </summary>
    public static readonly AffineTransform3<TScalar> Identity = new(Vec3<TScalar>.UnitX, Vec3<TScalar>.UnitY, Vec3<TScalar>.UnitZ, Vec3<TScalar>.Zero);

    /// <summary>
    /// Stores the four vectors as given, without checks. Zero or coplanar axes are accepted here
    /// and only rejected later by Inverse.
    /// </summary>
    public AffineTransform3(in Vec3<TScalar> xAxis, in Vec3<TScalar> yAxis, in Vec3<TScalar> zAxis, in Vec3<TScalar> translation)
    {
        XAxis       = xAxis;
        YAxis       = yAxis;
        ZAxis       = zAxis;
        Translation = translation;
    }

    /// <summary>
    /// TransformPoint and TransformVector both scale these axes by the input's components, and only
    /// points also get Translation added.
    /// </summary>
    public readonly Vec3<TScalar> XAxis;
    public readonly Vec3<TScalar> YAxis;
    public readonly Vec3<TScalar> ZAxis;
    public readonly Vec3<TScalar> Translation;

    public bool HasTranslation => !Translation.IsZero;

    /// <summary>
    /// HasScaling tests each squared axis length against exactly one, so an axis with rounding
    /// error counts as scaling. HasRotation is true for any nonzero off-diagonal component or
    /// negative diagonal one, so MakeScaling with (-1, 1, 1) is rotation without scaling. Each
    /// HasOnly property needs one of the three to be true and the other two false.
    /// </summary>
    public bool HasOnlyScaling => HasScaling && !HasRotation && !HasTranslation;

    public bool HasOnlyTranslation => HasTranslation && !HasScaling && !HasRotation;

    public bool HasOnlyRotation => HasRotation && !HasScaling && !HasTranslation;

    /// <summary>
    /// Flattens in the order X axis, Y axis, Z axis, translation, which FromList and the JSON
    /// converter read back exactly.
    /// </summary>
    public IReadOnlyList<TScalar> ToList()
    {
        return new List<TScalar>(12)
            {
                XAxis.X, XAxis.Y, XAxis.Z,
                YAxis.X, YAxis.Y, YAxis.Z,
                ZAxis.X, ZAxis.Y, ZAxis.Z,
                Translation.X, Translation.Y, Translation.Z,
            };
    }

    /// <summary>
    /// Reads indices 0 to 11 in ToList order, and entries past the twelfth are ignored.
    /// </summary>
    public static AffineTransform3<TScalar> FromList(IReadOnlyList<TScalar> v)
    {
        Vec3<TScalar> xAxis = new(v[0], v[1], v[2]);
        Vec3<TScalar> yAxis = new(v[3], v[4], v[5]);
        Vec3<TScalar> zAxis = new(v[6], v[7], v[8]);
        Vec3<TScalar> t     = new(v[9], v[10], v[11]);
        return new AffineTransform3<TScalar>(in xAxis, in yAxis, in zAxis, in t);
    }

    IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>> IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>>.Inverse()
    {
        return Inverse();
    }

    /// <summary>
    /// Compares all four vectors with the Vec3 default equality, with no tolerance added here.
    /// IsIdentity relies on this comparison.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is AffineTransform3<TScalar> transform
               && EqualityComparer<Vec3<TScalar>>.Default.Equals(XAxis, transform.XAxis)
               && EqualityComparer<Vec3<TScalar>>.Default.Equals(YAxis, transform.YAxis)
               && EqualityComparer<Vec3<TScalar>>.Default.Equals(ZAxis, transform.ZAxis)
               && EqualityComparer<Vec3<TScalar>>.Default.Equals(Translation, transform.Translation);
    }

    public override int GetHashCode()
    {
        // Folds the four vectors in field order. unchecked lets the multiply wrap on overflow
        // instead of throwing in a checked context.
        int hashCode = 1684346911;
        hashCode = unchecked(hashCode * -1521134295 + EqualityComparer<Vec3<TScalar>>.Default.GetHashCode(XAxis));
        hashCode = unchecked(hashCode * -1521134295 + EqualityComparer<Vec3<TScalar>>.Default.GetHashCode(YAxis));
        hashCode = unchecked(hashCode * -1521134295 + EqualityComparer<Vec3<TScalar>>.Default.GetHashCode(ZAxis));
        hashCode = unchecked(hashCode * -1521134295 + EqualityComparer<Vec3<TScalar>>.Default.GetHashCode(Translation));
        return hashCode;
    }

    /// <summary>
    /// Row layout puts the axes in rows 0 to 2 with w = 0 and the translation in row 3 with w = 1.
    /// A row vector (x, y, z, 1) times this matrix therefore gives TransformPoint.
    /// </summary>
    public Mat4x4<TScalar> ToMatrixRowAxes()
    {
        Vec4<TScalar> xAxis = XAxis.ToVector4(TScalar.Zero);
        Vec4<TScalar> yAxis = YAxis.ToVector4(TScalar.Zero);
        Vec4<TScalar> zAxis = ZAxis.ToVector4(TScalar.Zero);
        Vec4<TScalar> t     = Translation.ToVector4(TScalar.One);
        return Mat4x4<TScalar>.FromRows(in xAxis, in yAxis, in zAxis, in t);
    }

    /// <summary>
    /// Column layout is the transpose of ToMatrixRowAxes, for multiplying the matrix by a column
    /// vector (x, y, z, 1).
    /// </summary>
    public Mat4x4<TScalar> ToMatrixColumnAxes()
    {
        Vec4<TScalar> xAxis = XAxis.ToVector4(TScalar.Zero);
        Vec4<TScalar> yAxis = YAxis.ToVector4(TScalar.Zero);
        Vec4<TScalar> zAxis = ZAxis.ToVector4(TScalar.Zero);
        Vec4<TScalar> t     = Translation.ToVector4(TScalar.One);
        return Mat4x4<TScalar>.FromColumns(in xAxis, in yAxis, in zAxis, in t);
    }

    /// <summary>
    /// Inverse of ToMatrixRowAxes: takes the XYZ of each row and drops the fourth column, so any
    /// projective part of m is lost.
    /// </summary>
    public static AffineTransform3<TScalar> FromMatrixRowAxes(in Mat4x4<TScalar> m)
    {
        Vec3<TScalar> xAxis = m.Row0.XYZ;
        Vec3<TScalar> yAxis = m.Row1.XYZ;
        Vec3<TScalar> zAxis = m.Row2.XYZ;
        Vec3<TScalar> t     = m.Row3.XYZ;
        return new AffineTransform3<TScalar>(in xAxis, in yAxis, in zAxis, in t);
    }

    public static AffineTransform3<TScalar> FromMatrixColumnAxes(in Mat4x4<TScalar> m)
    {
        Vec3<TScalar> xAxis = m.Column0.XYZ;
        Vec3<TScalar> yAxis = m.Column1.XYZ;
        Vec3<TScalar> zAxis = m.Column2.XYZ;
        Vec3<TScalar> t     = m.Column3.XYZ;
        return new AffineTransform3<TScalar>(in xAxis, in yAxis, in zAxis, in t);
    }


    /// <summary>
    ///     make a transform for a translation
    /// </summary>
    public static AffineTransform3<TScalar> MakeTranslation(in Vec3<TScalar> t)
    {
        return new AffineTransform3<TScalar>(in Vec3<TScalar>.UnitX, in Vec3<TScalar>.UnitY, in Vec3<TScalar>.UnitZ, in t);
    }

    /// <summary>
    ///     make a transform for a translation
    /// </summary>
    public static AffineTransform3<TScalar> MakeTranslation(TScalar x, TScalar y, TScalar z)
    {
        return new AffineTransform3<TScalar>(in Vec3<TScalar>.UnitX, in Vec3<TScalar>.UnitY, in Vec3<TScalar>.UnitZ, new Vec3<TScalar>(x, y, z));
    }

    public static AffineTransform3<TScalar> MakeRotation(in UnitVec3<TScalar> axis, Angle<TScalar> angle, Vec3<TScalar> origin)
    {
        Mat4x4<TScalar> m = TransformUtilsRH<TScalar>.Rotation(axis, angle, origin);
        return FromMatrixRowAxes(in m);
    }

    /// <summary>
    ///     get a new transform with the translation reset to zero.
    /// </summary>
    public AffineTransform3<TScalar> ZeroTranslation()
    {
        // Applying the result to a point gives the same as TransformVector on this transform.
        return new AffineTransform3<TScalar>(in XAxis, in YAxis, in ZAxis, Vec3<TScalar>.Zero);
    }

    public IInvertibleTransform<Vec3<TScalar>, Vec3<TScalar>> ToInvertibleTransform()
    {
        // The inverse is computed at once, so a singular transform throws here rather than when
        // the inverse is first used.
        return new InvertibleTransform<Vec3<TScalar>, Vec3<TScalar>>(this, Inverse());
    }

    /// <summary>
    ///     convert an affine transform for one floating point type to another
    /// </summary>
    public AffineTransform3<T> Cast<T>() where T : struct, IFloatingPointIeee754<T>
    {
        Vec3<T> xAxis       = XAxis.Cast<T>();
        Vec3<T> yAxis       = YAxis.Cast<T>();
        Vec3<T> zAxis       = ZAxis.Cast<T>();
        Vec3<T> translation = Translation.Cast<T>();
        return new AffineTransform3<T>(in xAxis, in yAxis, in zAxis, in translation);
    }

    public bool IsIdentity => Equals(Identity);

    /// <summary>
    ///     true if this transform changes lengths
    /// </summary>
    public bool HasScaling => XAxis.LengthSqr() != TScalar.One || YAxis.LengthSqr() != TScalar.One || ZAxis.LengthSqr() != TScalar.One;

    /// <summary>
    ///     true if this transform turns (or mirrors) the axes
    /// </summary>
    public bool HasRotation => !TScalar.IsZero(XAxis.Y) || !TScalar.IsZero(XAxis.Z) || !TScalar.IsZero(YAxis.X)
                               || !TScalar.IsZero(YAxis.Z) || !TScalar.IsZero(ZAxis.X) || !TScalar.IsZero(ZAxis.Y)
                               || XAxis.X < TScalar.Zero || YAxis.Y < TScalar.Zero || ZAxis.Z < TScalar.Zero;

    public Vec3<TScalar> TransformPoint(in Vec3<TScalar> p) => XAxis * p.X + YAxis * p.Y + ZAxis * p.Z + Translation;

    /// <summary>
    /// Ignores Translation: MakeTranslation(1, 2, 3) leaves the vector (1, 0, 0) unchanged, while
    /// TransformPoint sends the point (1, 0, 0) to (2, 2, 3).
    /// </summary>
    public Vec3<TScalar> TransformVector(in Vec3<TScalar> v) => XAxis * v.X + YAxis * v.Y + ZAxis * v.Z;

    /// <summary>
    ///     the X and Y of the transformed point (for transforms into a plane's UV coordinates)
    /// </summary>
    public Vec2<TScalar> TransformPointXY(in Vec3<TScalar> p) => TransformPoint(p).XY;

    public Vec3<TScalar> Transform(Vec3<TScalar> value) => TransformPoint(value);

    /// <summary>
    ///     the inverse transform; throws if the axes are coplanar (no inverse exists)
    /// </summary>
    public AffineTransform3<TScalar> Inverse()
    {
        // These cross products, divided by the determinant, are the rows of the inverse of the 3x3
        // axis matrix.
        var yz = YAxis.Cross(ZAxis);
        var zx = ZAxis.Cross(XAxis);
        var xy = XAxis.Cross(YAxis);
        // The scalar triple product of the axes is zero when they are coplanar, and NaN or
        // infinite values are rejected as well.
        var det = XAxis.Dot(yz);
        if (TScalar.IsZero(det) || !TScalar.IsFinite(det))
            throw new InvalidOperationException("The transform cannot be inverted.");
        // Each new axis takes the matching component of yz, zx and xy, turning those rows into
        // columns. For MakeScaling(2), yz = (4, 0, 0), det = 8 and the new X axis is (0.5, 0, 0).
        var xAxis = new Vec3<TScalar>(yz.X, zx.X, xy.X) / det;
        var yAxis = new Vec3<TScalar>(yz.Y, zx.Y, xy.Y) / det;
        var zAxis = new Vec3<TScalar>(yz.Z, zx.Z, xy.Z) / det;
        // The new translation is minus the inverse axes applied to the old one. For
        // MakeTranslation(1, 2, 3), det = 1 and t becomes (-1, -2, -3).
        var t = -(xAxis * Translation.X + yAxis * Translation.Y + zAxis * Translation.Z);
        return new AffineTransform3<TScalar>(in xAxis, in yAxis, in zAxis, in t);
    }

    /// <summary>
    ///     the inverse of a transform whose X and Y axes span a plane, used with <see cref="TransformPointXY"/> to get a point's
    ///     coordinates in that plane
    /// </summary>
    public AffineTransform3<TScalar> InverseXY() => Inverse();

    /// <summary>
    ///     make a transform for a scaling along each axis
    /// </summary>
    public static AffineTransform3<TScalar> MakeScaling(in Vec3<TScalar> s)
    {
        return new AffineTransform3<TScalar>(Vec3<TScalar>.UnitX * s.X, Vec3<TScalar>.UnitY * s.Y, Vec3<TScalar>.UnitZ * s.Z, Vec3<TScalar>.Zero);
    }

    /// <summary>
    ///     make a transform for a uniform scaling
    /// </summary>
    public static AffineTransform3<TScalar> MakeScaling(TScalar s)
    {
        return MakeScaling(new Vec3<TScalar>(s, s, s));
    }

    /// <summary>
    ///     get a new transform that translates after this transform
    /// </summary>
    public AffineTransform3<TScalar> AppendTranslation(in Vec3<TScalar> t)
    {
        // Because TransformPoint adds Translation last, the result maps p to TransformPoint(p) +
        // t.
        return new AffineTransform3<TScalar>(in XAxis, in YAxis, in ZAxis, Translation + t);
    }
}
