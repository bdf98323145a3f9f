/*
 * An immutable 3x3 matrix over any IEEE floating-point scalar, stored as nine row-major fields and
 * used with row vectors. Multiply computes v * M as a sum of the rows weighted by the components
 * of v. The product a * b is built from that, so under row vectors it applies a first and then b.
 * RotZ and RotY build rotations in the same convention. Determinant and TryInverse both rest on
 * cross products of the rows, and Inverse wraps TryInverse.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;


namespace MELDERIA.Configurator.Geometry
{
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public readonly partial struct Mat3x3<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
  {
    #region Statics
    /// <summary>
    /// The default struct value, with all nine entries zero.
    /// </summary>
    public static readonly Mat3x3<TScalar> Zero = new Mat3x3<TScalar>();

    public static readonly Mat3x3<TScalar> Identity = new Mat3x3<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero,
                                                                          TScalar.Zero, TScalar.One, TScalar.Zero,
                                                                          TScalar.Zero, TScalar.Zero, TScalar.One);
    #endregion

    #region Members
    /// <summary>
    /// Entries are named r{row}c{column}. Sequential layout with Pack = 1 keeps them in memory in
    /// this row-major order.
    /// </summary>
    public readonly TScalar r0c0, r0c1, r0c2;
    public readonly TScalar r1c0, r1c1, r1c2;
    public readonly TScalar r2c0, r2c1, r2c2;
    #endregion

    #region Constructor
    public Mat3x3(TScalar r0c0, TScalar r0c1, TScalar r0c2, TScalar r1c0, TScalar r1c1, TScalar r1c2, TScalar r2c0, TScalar r2c1, TScalar r2c2)
    {
      this.r0c0 = r0c0; this.r0c1 = r0c1; this.r0c2 = r0c2;
      this.r1c0 = r1c0; this.r1c1 = r1c1; this.r1c2 = r1c2;
      this.r2c0 = r2c0; this.r2c1 = r2c1; this.r2c2 = r2c2;
    }
    #endregion

    #region Properties
    public Vec3<TScalar> Column0 => new Vec3<TScalar>(r0c0, r1c0, r2c0);
    public Vec3<TScalar> Column1 => new Vec3<TScalar>(r0c1, r1c1, r2c1);
    public Vec3<TScalar> Column2 => new Vec3<TScalar>(r0c2, r1c2, r2c2);

    public Vec3<TScalar> Row0 => new Vec3<TScalar>(r0c0, r0c1, r0c2);
    public Vec3<TScalar> Row1 => new Vec3<TScalar>(r1c0, r1c1, r1c2);
    public Vec3<TScalar> Row2 => new Vec3<TScalar>(r2c0, r2c1, r2c2);
    #endregion

    #region Methods
    /// <summary>
    /// Reading Value of a null Nullable throws InvalidOperationException, so a singular matrix
    /// throws here instead of returning null.
    /// </summary>
    public Mat3x3<TScalar> Inverse() => TryInverse().Value;
    #endregion

    #region Statics
    public static Mat3x3<TScalar> FromRows(in Vec3<TScalar> r0, in Vec3<TScalar> r1, in Vec3<TScalar> r2) =>
      new Mat3x3<TScalar>(r0.X, r0.Y, r0.Z,
                          r1.X, r1.Y, r1.Z,
                          r2.X, r2.Y, r2.Z);

    /// <summary>
    /// Each row is built from a 2D vector plus a separate third entry.
    /// </summary>
    public static Mat3x3<TScalar> FromRows(in Vec2<TScalar> r0, TScalar r0z,
                                           in Vec2<TScalar> r1, TScalar r1z,
                                           in Vec2<TScalar> r2, TScalar r2z) =>
      new Mat3x3<TScalar>(r0.X, r0.Y, r0z,
                          r1.X, r1.Y, r1z,
                          r2.X, r2.Y, r2z);


    /// <summary>
    /// Each vector becomes a column, so the Y of c0 lands in r1c0 and the Z of c2 lands in r2c2.
    /// </summary>
    public static Mat3x3<TScalar> FromColumns(in Vec3<TScalar> c0, in Vec3<TScalar> c1, in Vec3<TScalar> c2) =>
      new Mat3x3<TScalar>(c0.X, c1.X, c2.X,
                          c0.Y, c1.Y, c2.Y,
                          c0.Z, c1.Z, c2.Z);

    public static Mat3x3<TScalar> FromColumns(in Vec2<TScalar> c0, TScalar c0z,
                                              in Vec2<TScalar> c1, TScalar c1z,
                                              in Vec2<TScalar> c2, TScalar c2z) =>
      new Mat3x3<TScalar>(c0.X, c1.X, c2.X,
                          c0.Y, c1.Y, c2.Y,
                          c0z, c1z, c2z);
    #endregion

    public override int GetHashCode()
    {
      // Folds the nine entries in row-major order, starting from a fixed seed and using a fixed
      // multiplier. In the default unchecked context, overflow wraps around.
      var hashCode = 23931924;

      hashCode = (hashCode * -1521134295) + r0c0.GetHashCode();
      hashCode = (hashCode * -1521134295) + r0c1.GetHashCode();
      hashCode = (hashCode * -1521134295) + r0c2.GetHashCode();

      hashCode = (hashCode * -1521134295) + r1c0.GetHashCode();
      hashCode = (hashCode * -1521134295) + r1c1.GetHashCode();
      hashCode = (hashCode * -1521134295) + r1c2.GetHashCode();

      hashCode = (hashCode * -1521134295) + r2c0.GetHashCode();
      hashCode = (hashCode * -1521134295) + r2c1.GetHashCode();
      hashCode = (hashCode * -1521134295) + r2c2.GetHashCode();
      return hashCode;
    }





    public static bool operator ==(in Mat3x3<TScalar> left, in Mat3x3<TScalar> right) => left.Equals(right);


    public static bool operator !=(in Mat3x3<TScalar> left, in Mat3x3<TScalar> right) => !left.Equals(right);

    /// <summary>
    /// Compares each entry with ==, so +0 equals -0, and a matrix holding a NaN entry is unequal
    /// even to itself.
    /// </summary>
    public bool Equals(in Mat3x3<TScalar> other) =>
      r0c0 == other.r0c0 && r0c1 == other.r0c1 && r0c2 == other.r0c2 &&
      r1c0 == other.r1c0 && r1c1 == other.r1c1 && r1c2 == other.r1c2 &&
      r2c0 == other.r2c0 && r2c1 == other.r2c1 && r2c2 == other.r2c2;

    public override bool Equals(object obj) => obj is Mat3x3<TScalar> other && Equals(in other);

    /// <summary>
    /// Row i of the result is row i of a multiplied by b, which is the ordinary matrix product. As
    /// a result, v * (a * b) equals (v * a) * b.
    /// </summary>
    public static Mat3x3<TScalar> operator *(in Mat3x3<TScalar> a, in Mat3x3<TScalar> b) =>
      FromRows(b.Multiply(a.Row0), b.Multiply(a.Row1), b.Multiply(a.Row2));

    /// <summary>
    /// The row vector v multiplied by this matrix (v * M).
    /// </summary>
    public Vec3<TScalar> Multiply(in Vec3<TScalar> v) => Row0 * v.X + Row1 * v.Y + Row2 * v.Z;

    /// <summary>
    /// Rotation by an angle in radians about the Z axis (row vector convention: rows are the rotated axes).
    /// </summary>
    public static Mat3x3<TScalar> RotZ(TScalar angleRad)
    {
      // For angle π/2, sin is 1 and cos is 0, so row 0 becomes (0,1,0) and the X axis maps to Y.
      var (s, c) = TScalar.SinCos(angleRad);
      return new Mat3x3<TScalar>(c, s, TScalar.Zero,
                                 -s, c, TScalar.Zero,
                                 TScalar.Zero, TScalar.Zero, TScalar.One);
    }

    /// <summary>
    /// Rotation by an angle in radians about the Y axis (row vector convention: rows are the rotated axes).
    /// </summary>
    public static Mat3x3<TScalar> RotY(TScalar angleRad)
    {
      // For angle π/2, row 0 becomes (0,0,-1), so X maps to -Z, and row 2 becomes (1,0,0), so Z
      // maps to X.
      var (s, c) = TScalar.SinCos(angleRad);
      return new Mat3x3<TScalar>(c, TScalar.Zero, -s,
                                 TScalar.Zero, TScalar.One, TScalar.Zero,
                                 s, TScalar.Zero, c);
    }

    /// <summary>
    /// This is the scalar triple product of the three rows.
    /// </summary>
    public TScalar Determinant() => Row0.Dot(Row1.Cross(Row2));

    /// <summary>
    /// The inverse matrix, or null if the matrix is singular.
    /// </summary>
    public Mat3x3<TScalar>? TryInverse()
    {
      // Each cross product is perpendicular to the two rows it came from. Dotting it with the
      // third row gives the determinant, and dotting it with either of the other two gives zero,
      // so after dividing by det and using these as columns, M times the result is the identity.
      var c0 = Row1.Cross(Row2);
      var c1 = Row2.Cross(Row0);
      var c2 = Row0.Cross(Row1);
      var det = Row0.Dot(c0);
      // Exact zero, infinite and NaN determinants give null. A very small nonzero determinant
      // still passes and is divided by.
      if (TScalar.IsZero(det) || !TScalar.IsFinite(det))
        return null;
      return FromColumns(c0 / det, c1 / det, c2 / det);
    }
  }
}
