namespace MELDERIA.Configurator.Geometry.Transforms;

/// <summary>
///     combines two transforms sequentally, the next transforms input type must be the same as the previous transforms output
///     type
/// </summary>
public class CombinedInvertibleTransform<T0, T1, T2> : IInvertibleTransform<T0, T2>
{
    /// <summary>
    /// transformA runs first, then transformB.
    /// </summary>
    public CombinedInvertibleTransform(IInvertibleTransform<T0, T1> transformA, IInvertibleTransform<T1, T2> transformB)
    {
        this.transformA = transformA;
        this.transformB = transformB;
    }

    private readonly IInvertibleTransform<T0, T1> transformA;
    private readonly IInvertibleTransform<T1, T2> transformB;

    public T2 Transform(T0 value)
    {
        return transformB.Transform(transformA.Transform(value));
    }

    public IEnumerable<T2> TransformRange(IEnumerable<T0> coords)
    {
        return coords.Select(Transform);
    }

    private CombinedInvertibleTransform<T2, T1, T0> lazyInverse;

    /// <summary>
    /// The inverse runs B's inverse and then A's inverse, and it is built once and cached. Its own
    /// Inverse builds a new combination instead of returning this.
    /// </summary>
    public IInvertibleTransform<T2, T0> Inverse()
    {
        return lazyInverse ?? (lazyInverse = new CombinedInvertibleTransform<T2, T1, T0>(transformB.Inverse(), transformA.Inverse()));
    }
}
