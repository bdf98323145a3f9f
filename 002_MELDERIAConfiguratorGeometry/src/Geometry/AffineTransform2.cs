using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Transforms;

public readonly partial struct AffineTransform2<TScalar> : IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>, ITransform<Vec2<TScalar>, Vec2<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// A vector representing the X axis used to derive the properties of this AffineTransform.
    /// </summary>
    public readonly Vec2<TScalar> XAxis;
    /// <summary>
    /// A vector representing the Y axis used to derive the properties of this AffineTransform.
    /// </summary>
    public readonly Vec2<TScalar> YAxis;

    /// <summary>
    /// Returns the translation component of this AffineTransform.
    /// </summary>
    public readonly Vec2<TScalar> Translation;

    public static readonly AffineTransform2<TScalar> Identity = new AffineTransform2<TScalar>(Vec2<TScalar>.UnitX, Vec2<TScalar>.UnitY, Vec2<TScalar>.Zero);

    public AffineTransform2(in Vec2<TScalar> xAxis, in Vec2<TScalar> yAxis, in Vec2<TScalar> translation)
    {
        this.XAxis = xAxis;

        this.YAxis = yAxis;

        this.Translation = translation;
    }

    /// <summary>
    /// Returns <see langword="true"/> if this transform has any translational component.
    /// </summary>
    public bool HasTranslation => Translation.IsZero == false;

    /// <summary>
    /// Returns <see langword="true"/> if this transform has only a scaling component.
    /// </summary>
    public bool HasOnlyScaling => HasScaling && !HasRotation && !HasTranslation;

    /// <summary>
    /// Returns <see langword="true"/> if this transform has only a translational component.
    /// </summary>
    public bool HasOnlyTranslation => HasTranslation && !HasScaling && !HasRotation;

    /// <summary>
    /// Returns <see langword="true"/> if this transform has only a rotational component.
    /// </summary>
    public bool HasOnlyRotation => HasRotation && !HasScaling && !HasTranslation;

    /// <inheritdoc />
    public override bool Equals(object obj)
    {
        return obj is AffineTransform2<TScalar>
               && XAxis.Equals(((AffineTransform2<TScalar>)obj).XAxis)
               && YAxis.Equals(((AffineTransform2<TScalar>)obj).YAxis)
               && Translation.Equals(((AffineTransform2<TScalar>)obj).Translation);
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // Overflow from the multiplications wraps instead of throwing. The hash combines the same
        // three fields that Equals compares.
        unchecked
        {
            var hashCode = 314928395;
            hashCode = (hashCode * -1521134295) + EqualityComparer<Vec2<TScalar>>.Default.GetHashCode(XAxis);
            hashCode = (hashCode * -1521134295) + EqualityComparer<Vec2<TScalar>>.Default.GetHashCode(YAxis);
            return (hashCode * -1521134295) + EqualityComparer<Vec2<TScalar>>.Default.GetHashCode(Translation);
        }
    }

    /// <summary>
    /// Routes through ToInvertibleTransform, so it carries the same exception for parallel axes.
    /// </summary>
    IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>> IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>.Inverse() => ToInvertibleTransform();

    /// <summary>
    /// Rows 0 and 1 become the axes and row 2 the translation. Only XY of each row is kept, so the
    /// third column is dropped.
    /// </summary>
    public static AffineTransform2<TScalar> FromMatrixRowAxes(in Mat3x3<TScalar> m)
          => new AffineTransform2<TScalar>(m.Row0.XY, m.Row1.XY, m.Row2.XY);

    /// <summary>
    /// The column counterpart of FromMatrixRowAxes. Pick whichever matches the matrix's convention,
    /// or the axes come out transposed.
    /// </summary>
    public static AffineTransform2<TScalar> FromMatrixColumnAxes(in Mat3x3<TScalar> m)
        => new AffineTransform2<TScalar>(m.Column0.XY, m.Column1.XY, m.Column2.XY);

    public static AffineTransform2<TScalar> MakeTranslation(in Vec2<TScalar> t)
        => new AffineTransform2<TScalar>(Vec2<TScalar>.UnitX, Vec2<TScalar>.UnitY, t);

    public static AffineTransform2<TScalar> MakeTranslation(TScalar x, TScalar y)
        => new AffineTransform2<TScalar>(Vec2<TScalar>.UnitX, Vec2<TScalar>.UnitY, new Vec2<TScalar>(x, y));

    IEnumerable<Vec2<TScalar>> ITransform<Vec2<TScalar>, Vec2<TScalar>>.TransformRange(IEnumerable<Vec2<TScalar>> coords)
    {
        // Lambdas inside a struct cannot capture `this`, so the transform is copied to a local
        // first. Select runs lazily, and it uses this copy each time.
        var self = this;
        return coords.Select(p => self.TransformPoint(in p));
    }

    /// <summary>
    /// Inverse is computed here, so this throws immediately for a non-invertible transform rather
    /// than when the result is used.
    /// </summary>
    public IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>> ToInvertibleTransform()
        => new InvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>(this, this.Inverse());

    public AffineTransform2<TOther> Cast<TOther>()
        where TOther : struct, IFloatingPointIeee754<TOther>
    {
        var xAxis = XAxis.Cast<TOther>();

        var yAxis = YAxis.Cast<TOther>();

        var translation = Translation.Cast<TOther>();

        return new AffineTransform2<TOther>(xAxis, yAxis, translation);
    }

    /// <summary>
    /// Returns <see langword="true"/> if this transform changes lengths.
    /// </summary>
    public bool HasScaling => XAxis.LengthSqr() != TScalar.One || YAxis.LengthSqr() != TScalar.One;

    /// <summary>
    /// Returns <see langword="true"/> if this transform turns (or mirrors) the axes.
    /// </summary>
    public bool HasRotation => !TScalar.IsZero(XAxis.Y) || !TScalar.IsZero(YAxis.X) || XAxis.X < TScalar.Zero || YAxis.Y < TScalar.Zero;

    public Vec2<TScalar> TransformPoint(in Vec2<TScalar> p) => XAxis * p.X + YAxis * p.Y + Translation;

    public Vec2<TScalar> TransformPosition(in Vec2<TScalar> p) => TransformPoint(p);

    /// <summary>
    /// Unlike TransformPoint, this ignores Translation. Use it for directions and offsets.
    /// </summary>
    public Vec2<TScalar> TransformVector(in Vec2<TScalar> v) => XAxis * v.X + YAxis * v.Y;

    public Vec2<TScalar> Transform(Vec2<TScalar> value) => TransformPoint(value);

    /// <summary>
    /// The inverse transform; throws if the axes are parallel (no inverse exists).
    /// </summary>
    public AffineTransform2<TScalar> Inverse()
    {
        // For XAxis (2,0), YAxis (0,4) and Translation (6,8), det is 8, the new axes are (0.5,0)
        // and (0,0.25), and the translation is (-3,-2). The point (1,1) maps to (8,12), and the
        // inverse maps it back to (1,1).
        var det = XAxis.Determinant(YAxis);
        // A NaN or infinite determinant is rejected along with zero, so the divisions below never
        // divide by zero or propagate a non-finite value.
        if (TScalar.IsZero(det) || !TScalar.IsFinite(det))
            throw new InvalidOperationException("The transform cannot be inverted.");
        var xAxis = new Vec2<TScalar>(YAxis.Y, -XAxis.Y) / det;
        var yAxis = new Vec2<TScalar>(-YAxis.X, XAxis.X) / det;
        return new AffineTransform2<TScalar>(xAxis, yAxis, -(xAxis * Translation.X + yAxis * Translation.Y));
    }
}
