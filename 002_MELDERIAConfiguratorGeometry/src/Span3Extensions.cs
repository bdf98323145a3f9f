/*
 * Widens a double-precision box outward on every face. Each Min coordinate is lowered and each Max
 * coordinate raised by that coordinate's own GetEpsilon() times epsilonScale, which defaults to 8.
 */
using MELDERIA.Configurator.Geometry.Numerics;

namespace MELDERIA.Configurator.Geometry;

public static class Span3Extensions
{
    public static Span3<double> EpsilonExpand(this Span3<double> s, double epsilonScale = 8.0)
    {
        var minXE = s.Min.X - s.Min.X.GetEpsilon() * epsilonScale;
        var minYE = s.Min.Y - s.Min.Y.GetEpsilon() * epsilonScale;
        var minZE = s.Min.Z - s.Min.Z.GetEpsilon() * epsilonScale;
        var maxXE = s.Max.X + s.Max.X.GetEpsilon() * epsilonScale;
        var maxYE = s.Max.Y + s.Max.Y.GetEpsilon() * epsilonScale;
        var maxZE = s.Max.Z + s.Max.Z.GetEpsilon() * epsilonScale;
        return new Span3<double>(minXE, minYE, minZE, maxXE, maxYE, maxZE);
    }
}
