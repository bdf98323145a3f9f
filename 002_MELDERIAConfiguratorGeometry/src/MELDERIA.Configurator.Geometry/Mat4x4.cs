/*
 * An immutable 4x4 matrix over any IEEE floating-point scalar, stored as sixteen row-major fields.
 * It can be built from a flat row-major list, or from row or column vectors, optionally with a
 * separate fourth entry each. The indexer reads entries by row and column. Inverse copies entries
 * through the indexer into an augmented array and solves it by Gauss-Jordan elimination. Equality
 * compares entries exactly, and the hash code folds them in the same row-major order.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;


namespace MELDERIA.Configurator.Geometry
{
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public readonly partial struct Mat4x4<TScalar> : IReadOnlyMatrix<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
  {
    #region Statics
    /// <summary>
    /// Ones on the diagonal and zeros elsewhere.
    /// </summary>
    public static readonly Mat4x4<TScalar> Identity = new Mat4x4<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero, TScalar.Zero,
                                                                          TScalar.Zero, TScalar.One, TScalar.Zero, TScalar.Zero,
                                                                          TScalar.Zero, TScalar.Zero, TScalar.One, TScalar.Zero,
                                                                          TScalar.Zero, TScalar.Zero, TScalar.Zero, TScalar.One);
    #endregion

    #region Members
    /// <summary>
    /// Entries are named r{row}c{column} and, with sequential layout and Pack = 1, sit in memory in
    /// this row-major order.
    /// </summary>
    public readonly TScalar r0c0, r0c1, r0c2, r0c3;
    public readonly TScalar r1c0, r1c1, r1c2, r1c3;
    public readonly TScalar r2c0, r2c1, r2c2, r2c3;
    public readonly TScalar r3c0, r3c1, r3c2, r3c3;
    #endregion

    #region Constructor
    public Mat4x4(TScalar r0c0, TScalar r0c1, TScalar r0c2, TScalar r0c3,
                  TScalar r1c0, TScalar r1c1, TScalar r1c2, TScalar r1c3,
                  TScalar r2c0, TScalar r2c1, TScalar r2c2, TScalar r2c3,
                  TScalar r3c0, TScalar r3c1, TScalar r3c2, TScalar r3c3)
    {
      this.r0c0 = r0c0; this.r0c1 = r0c1; this.r0c2 = r0c2; this.r0c3 = r0c3;
      this.r1c0 = r1c0; this.r1c1 = r1c1; this.r1c2 = r1c2; this.r1c3 = r1c3;
      this.r2c0 = r2c0; this.r2c1 = r2c1; this.r2c2 = r2c2; this.r2c3 = r2c3;
      this.r3c0 = r3c0; this.r3c1 = r3c1; this.r3c2 = r3c2; this.r3c3 = r3c3;
    }
    #endregion

    #region Statics
    /// <summary>
    /// Reads elements 0 to 15 as row-major: element 4 becomes r1c0. Any further elements are
    /// ignored.
    /// </summary>
    public static Mat4x4<TScalar> FromRows(IReadOnlyList<TScalar> m) => new Mat4x4<TScalar>(m[0], m[1], m[2], m[3],
                                                                                            m[4], m[5], m[6], m[7],
                                                                                            m[8], m[9], m[10], m[11],
                                                                                            m[12], m[13], m[14], m[15]);
    public static Mat4x4<TScalar> FromRows(in Vec4<TScalar> r0, in Vec4<TScalar> r1, in Vec4<TScalar> r2, in Vec4<TScalar> r3) =>
      new Mat4x4<TScalar>(r0.X, r0.Y, r0.Z, r0.W,
                          r1.X, r1.Y, r1.Z, r1.W,
                          r2.X, r2.Y, r2.Z, r2.W,
                          r3.X, r3.Y, r3.Z, r3.W);

    /// <summary>
    /// Each row is a 3D vector followed by its fourth entry.
    /// </summary>
    public static Mat4x4<TScalar> FromRows(in Vec3<TScalar> r0, TScalar r0_w,
                                           in Vec3<TScalar> r1, TScalar r1_w,
                                           in Vec3<TScalar> r2, TScalar r2_w,
                                           in Vec3<TScalar> r3, TScalar r3_w) =>
      new Mat4x4<TScalar>(r0.X, r0.Y, r0.Z, r0_w,
                          r1.X, r1.Y, r1.Z, r1_w,
                          r2.X, r2.Y, r2.Z, r2_w,
                          r3.X, r3.Y, r3.Z, r3_w);

    /// <summary>
    /// Each vector becomes a column, so the W of every vector fills row 3.
    /// </summary>
    public static Mat4x4<TScalar> FromColumns(in Vec4<TScalar> c0, in Vec4<TScalar> c1, in Vec4<TScalar> c2, in Vec4<TScalar> c3) =>
      new Mat4x4<TScalar>(c0.X, c1.X, c2.X, c3.X,
                          c0.Y, c1.Y, c2.Y, c3.Y,
                          c0.Z, c1.Z, c2.Z, c3.Z,
                          c0.W, c1.W, c2.W, c3.W);

    public static Mat4x4<TScalar> FromColumns(in Vec3<TScalar> c0, TScalar c0_w,
                                              in Vec3<TScalar> c1, TScalar c1_w,
                                              in Vec3<TScalar> c2, TScalar c2_w,
                                              in Vec3<TScalar> c3, TScalar c3_w) =>
      new Mat4x4<TScalar>(c0.X, c1.X, c2.X, c3.X,
                          c0.Y, c1.Y, c2.Y, c3.Y,
                          c0.Z, c1.Z, c2.Z, c3.Z,
                          c0_w, c1_w, c2_w, c3_w);
    #endregion

    public override bool Equals(object obj) => obj is Mat4x4<TScalar> other && Equals(in other);

    public override int GetHashCode()
    {
      // Same scheme as the 3x3 hash, with its own seed, folding all sixteen entries row by row.
      var hashCode = 107457448;

      hashCode = (hashCode * -1521134295) + r0c0.GetHashCode();
      hashCode = (hashCode * -1521134295) + r0c1.GetHashCode();
      hashCode = (hashCode * -1521134295) + r0c2.GetHashCode();
      hashCode = (hashCode * -1521134295) + r0c3.GetHashCode();

      hashCode = (hashCode * -1521134295) + r1c0.GetHashCode();
      hashCode = (hashCode * -1521134295) + r1c1.GetHashCode();
      hashCode = (hashCode * -1521134295) + r1c2.GetHashCode();
      hashCode = (hashCode * -1521134295) + r1c3.GetHashCode();

      hashCode = (hashCode * -1521134295) + r2c0.GetHashCode();
      hashCode = (hashCode * -1521134295) + r2c1.GetHashCode();
      hashCode = (hashCode * -1521134295) + r2c2.GetHashCode();
      hashCode = (hashCode * -1521134295) + r2c3.GetHashCode();

      hashCode = (hashCode * -1521134295) + r3c0.GetHashCode();
      hashCode = (hashCode * -1521134295) + r3c1.GetHashCode();
      hashCode = (hashCode * -1521134295) + r3c2.GetHashCode();
      hashCode = (hashCode * -1521134295) + r3c3.GetHashCode();


      return hashCode;
    }


    /// <summary>
    /// Entry (i,j) of the result is entry (j,i) of this matrix.
    /// </summary>
    public Mat4x4<TScalar> Transpose() => new Mat4x4<TScalar>(r0c0, r1c0, r2c0, r3c0,
                                                              r0c1, r1c1, r2c1, r3c1,
                                                              r0c2, r1c2, r2c2, r3c2,
                                                              r0c3, r1c3, r2c3, r3c3);

    public static bool operator ==(in Mat4x4<TScalar> left, in Mat4x4<TScalar> right) => left.Equals(right);

    #region IReadOnlyMatrix<Scalar>
    #region Properties
    /// <summary>
    /// Each access constructs a new vector from four fields; nothing is cached.
    /// </summary>
    public Vec4<TScalar> Column0 => new Vec4<TScalar>(r0c0, r1c0, r2c0, r3c0);
    public Vec4<TScalar> Column1 => new Vec4<TScalar>(r0c1, r1c1, r2c1, r3c1);
    public Vec4<TScalar> Column2 => new Vec4<TScalar>(r0c2, r1c2, r2c2, r3c2);
    public Vec4<TScalar> Column3 => new Vec4<TScalar>(r0c3, r1c3, r2c3, r3c3);

    public Vec4<TScalar> Row0 => new Vec4<TScalar>(r0c0, r0c1, r0c2, r0c3);
    public Vec4<TScalar> Row1 => new Vec4<TScalar>(r1c0, r1c1, r1c2, r1c3);
    public Vec4<TScalar> Row2 => new Vec4<TScalar>(r2c0, r2c1, r2c2, r2c3);
    public Vec4<TScalar> Row3 => new Vec4<TScalar>(r3c0, r3c1, r3c2, r3c3);

    #endregion
    #region IReadOnlyMatrix<float> Implementation
    /// <summary>
    /// Always 4, because the matrix size is fixed.
    /// </summary>
    public int Rows => 4;
    public int Columns => 4;

    public TScalar this[int row, int column]
    {
      // The row is matched first, so a bad row throws naming row even when the column is also bad.
      // A bad column in a valid row throws naming column.
      get => row switch
      {
        0 => column switch
        {
          0 => r0c0,
          1 => r0c1,
          2 => r0c2,
          3 => r0c3,
          _ => throw new ArgumentOutOfRangeException(nameof(column))
        },
        1 => column switch
        {
          0 => r1c0,
          1 => r1c1,
          2 => r1c2,
          3 => r1c3,
          _ => throw new ArgumentOutOfRangeException(nameof(column))
        },
        2 => column switch
        {
          0 => r2c0,
          1 => r2c1,
          2 => r2c2,
          3 => r2c3,
          _ => throw new ArgumentOutOfRangeException(nameof(column))
        },
        3 => column switch
        {
          0 => r3c0,
          1 => r3c1,
          2 => r3c2,
          3 => r3c3,
          _ => throw new ArgumentOutOfRangeException(nameof(column))
        },
        _ => throw new ArgumentOutOfRangeException(nameof(row))
      };
    }
    /// <summary>
    /// Uses the same row-major order that FromRows(IReadOnlyList) reads, so passing this array to
    /// that method rebuilds an equal matrix.
    /// </summary>
    public TScalar[] ToArrayRowMajor() =>
      new[] { r0c0, r0c1, r0c2, r0c3,
              r1c0, r1c1, r1c2, r1c3,
              r2c0, r2c1, r2c2, r2c3,
              r3c0, r3c1, r3c2, r3c3 };
    #endregion
    #endregion

    public static bool operator !=(in Mat4x4<TScalar> left, in Mat4x4<TScalar> right) => !left.Equals(in right);

    /// <summary>
    /// Exact comparison of each entry with ==, with the same NaN and signed-zero behaviour as the
    /// 3x3 matrix.
    /// </summary>
    public bool Equals(in Mat4x4<TScalar> other) =>
      r0c0 == other.r0c0 && r0c1 == other.r0c1 && r0c2 == other.r0c2 && r0c3 == other.r0c3 &&
      r1c0 == other.r1c0 && r1c1 == other.r1c1 && r1c2 == other.r1c2 && r1c3 == other.r1c3 &&
      r2c0 == other.r2c0 && r2c1 == other.r2c1 && r2c2 == other.r2c2 && r2c3 == other.r2c3 &&
      r3c0 == other.r3c0 && r3c1 == other.r3c1 && r3c2 == other.r3c2 && r3c3 == other.r3c3;

    /// <summary>
    /// The inverse matrix (Gauss-Jordan elimination with partial pivoting), or null if the matrix is singular.
    /// </summary>
    public Mat4x4<TScalar>? Inverse()
    {
      // Builds the augmented matrix [M | I]. The row operations that turn the left half into the
      // identity turn the right half into the inverse.
      var a = new TScalar[4, 8];
      for (var r = 0; r < 4; r++)
      {
        for (var c = 0; c < 4; c++)
          a[r, c] = this[r, c];
        a[r, 4 + r] = TScalar.One;
      }

      for (var col = 0; col < 4; col++)
      {
        // Partial pivoting picks the row at or below the diagonal whose entry in this column has
        // the largest magnitude. This limits growth of rounding error.
        var pivot = col;
        for (var r = col + 1; r < 4; r++)
          if (TScalar.Abs(a[r, col]) > TScalar.Abs(a[pivot, col]))
            pivot = r;
        // Because the pivot is the largest magnitude left in the column, zero here means every
        // remaining entry is zero and the matrix is singular. Only an exact zero returns null;
        // tiny pivots are still used.
        if (TScalar.IsZero(a[pivot, col]))
          return null;
        // Whole rows of eight are swapped so that the right half follows the same operations.
        for (var c = 0; c < 8; c++)
          (a[col, c], a[pivot, c]) = (a[pivot, c], a[col, c]);

        // p is saved before the loop because the loop overwrites a[col, col] with one.
        var p = a[col, col];
        for (var c = 0; c < 8; c++)
          a[col, c] /= p;
        for (var r = 0; r < 4; r++)
        {
          // Clears the column in every other row, above and below the pivot, which makes the
          // method Gauss-Jordan rather than plain elimination. Rows whose entry is already zero
          // are skipped.
          if (r == col || TScalar.IsZero(a[r, col]))
            continue;
          var f = a[r, col];
          for (var c = 0; c < 8; c++)
            a[r, c] -= f * a[col, c];
        }
      }

      // Example: diag(2,2,2,1) needs no swaps. Each row is divided by its pivot, which leaves
      // diag(0.5,0.5,0.5,1) in columns 4 to 7.
      return new Mat4x4<TScalar>(a[0, 4], a[0, 5], a[0, 6], a[0, 7],
                                 a[1, 4], a[1, 5], a[1, 6], a[1, 7],
                                 a[2, 4], a[2, 5], a[2, 6], a[2, 7],
                                 a[3, 4], a[3, 5], a[3, 6], a[3, 7]);
    }
  }
}
