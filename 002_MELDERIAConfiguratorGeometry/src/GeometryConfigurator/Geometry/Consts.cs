/*
 * Caches numeric constants per scalar type in static readonly fields, computed once when each
 * generic type is first used.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public static class ConstsTrig<TScalar> where TScalar : IFloatingPointConstants<TScalar>, INumber<TScalar>
{
    public static readonly TScalar Pi = TScalar.Pi;
    /// <summary>
    /// These build on Consts&lt;TScalar&gt;; e.g. for double, InverseQuarterPi = 1 / (π/4) ≈
    /// 1.2732.
    /// </summary>
    public static readonly TScalar TwoPi = TScalar.Pi * Consts<TScalar>.Pos2;
    public static readonly TScalar HalfPi = TScalar.Pi * Consts<TScalar>.Half;
    public static readonly TScalar QuarterPi = TScalar.Pi * Consts<TScalar>.Half * Consts<TScalar>.Half;
    public static readonly TScalar InverseQuarterPi = TScalar.One / QuarterPi;
}

public static class Consts<TScalar> where TScalar : INumber<TScalar>
{
    public static readonly TScalar Zero = TScalar.Zero;
    public static readonly TScalar Pos1 = TScalar.One;
    public static readonly TScalar Neg1 = -TScalar.One;
    public static readonly TScalar Pos2 = TScalar.CreateChecked(2);
    /// <summary>
    /// CreateChecked throws for values the type cannot hold, so an unsigned TScalar fails here and
    /// takes the whole type initializer with it. For integer TScalar, Half and OneThird truncate to
    /// 0.
    /// </summary>
    public static readonly TScalar Neg2 = TScalar.CreateChecked(-2);
    public static readonly TScalar Pos3 = TScalar.CreateChecked(3);
    public static readonly TScalar Pos4 = TScalar.CreateChecked(4);
    public static readonly TScalar Pos6 = TScalar.CreateChecked(6);
    public static readonly TScalar Half = TScalar.CreateChecked(0.5);
    public static readonly TScalar NegHalf = TScalar.CreateChecked(-0.5);
    public static readonly TScalar OneThird = TScalar.One / TScalar.CreateChecked(3);
    public static readonly TScalar OneFourth = TScalar.One / TScalar.CreateChecked(4);
}
