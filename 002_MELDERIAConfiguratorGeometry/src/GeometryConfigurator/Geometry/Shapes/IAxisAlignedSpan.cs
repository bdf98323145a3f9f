/*
 * A volume type that can also compute its overlap with another.
 */
namespace MELDERIA.Configurator.Geometry;

public interface IAxisAlignedSpan<TSpan> : IVolume<TSpan> where TSpan : IAxisAlignedSpan<TSpan>
{
    bool TryGetIntersection(TSpan other, out TSpan intersection);
}
