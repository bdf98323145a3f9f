/*
 * Maps one value type to another; TransformRange lazily maps each element.
 */
namespace MELDERIA.Configurator.Geometry.Transforms;

public interface ITransform<in TFrom, out TTo>
{
    TTo Transform(TFrom value);

    IEnumerable<TTo> TransformRange(IEnumerable<TFrom> values)
    {
        return values.Select(Transform);
    }
}
