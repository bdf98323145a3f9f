/*
 * Acts as the identity transform. TransformRange returns the input sequence object itself, Inverse
 * returns the same instance, and Instance gives one shared object per T.
 */
namespace MELDERIA.Configurator.Geometry.Transforms;

/// <summary>
///     No transformation, simply applies the identity
/// </summary>
public sealed class NoTransform<T> : IInvertibleTransform<T, T>
{
    public T Transform(T coord)
    {
        return coord;
    }

    public IEnumerable<T> TransformRange(IEnumerable<T> coords)
    {
        return coords;
    }

    public static readonly NoTransform<T> Instance = new();

    public IInvertibleTransform<T, T> Inverse()
    {
        return this;
    }
}
