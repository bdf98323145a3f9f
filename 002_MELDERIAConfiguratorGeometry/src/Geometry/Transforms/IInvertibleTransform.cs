/*
 * Defines transforms that can return an invertible mapping from the target type back to the source
 * type.
 */
namespace MELDERIA.Configurator.Geometry.Transforms
{
    public interface IInvertibleTransform<TFrom,TTo> : ITransform<TFrom,TTo>
    {
        IInvertibleTransform<TTo, TFrom> Inverse();
    }
}
