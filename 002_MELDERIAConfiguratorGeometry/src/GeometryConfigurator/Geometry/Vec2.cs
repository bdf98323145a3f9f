using System.Numerics;
using static MELDERIA.Configurator.Geometry.Consts<double>;

namespace MELDERIA.Configurator.Geometry;

public interface IVector2<out TScalar> where TScalar : INumber<TScalar>
{
    public TScalar X { get; }
    public TScalar Y { get; }
}
