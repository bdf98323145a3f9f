/*
 * Converts between the float Mat4x4 and System.Numerics.Matrix4x4, and tests whether a
 * floating-point value is within 1e-12 of zero.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
  public static class NumericsExtensions
  {
    /// <summary>
    /// Matrix4x4 names its entries M{row}{column}, counting from 1. So r{i}c{j} maps to
    /// M{i+1}{j+1}, and every entry keeps its position in both directions.
    /// </summary>
    public static Matrix4x4 NumConv(this Mat4x4<float> m) => new Matrix4x4(m.r0c0, m.r0c1, m.r0c2, m.r0c3,
                                                                            m.r1c0, m.r1c1, m.r1c2, m.r1c3,
                                                                            m.r2c0, m.r2c1, m.r2c2, m.r2c3,
                                                                            m.r3c0, m.r3c1, m.r3c2, m.r3c3);
    public static Mat4x4<float> NumConv(this Matrix4x4 m) => new Mat4x4<float>(m.M11, m.M12, m.M13, m.M14,
                                                                                m.M21, m.M22, m.M23, m.M24,
                                                                                m.M31, m.M32, m.M33, m.M34,
                                                                                m.M41, m.M42, m.M43, m.M44);

    /// <summary>True if the value is zero up to rounding (magnitude at most 1e-12).</summary>
    public static bool IsNearlyZero<TScalar>(this TScalar value) where TScalar : IFloatingPointIeee754<TScalar>
      => TScalar.Abs(value) <= TScalar.CreateSaturating(1e-12);
  }
}
