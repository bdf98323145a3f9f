/*
 * Chains two transforms: a value goes through the first, then its result through the second.
 * TransformRange is lazy, so nothing runs until the sequence is enumerated.
 */
namespace MELDERIA.Configurator.Geometry.Transforms;

public class CombinedTransform<T0, T1, T2> : ITransform<T0, T2>
{
    public CombinedTransform(ITransform<T0, T1> transformA, ITransform<T1, T2> transformB)
    {
        this.transformA = transformA;
        this.transformB = transformB;
    }

    private readonly ITransform<T0, T1> transformA;
    private readonly ITransform<T1, T2> transformB;

    public T2 Transform(T0 value)
    {
        return transformB.Transform(transformA.Transform(value));
    }

    public IEnumerable<T2> TransformRange(IEnumerable<T0> coords)
    {
        return coords.Select(Transform);
    }
}
