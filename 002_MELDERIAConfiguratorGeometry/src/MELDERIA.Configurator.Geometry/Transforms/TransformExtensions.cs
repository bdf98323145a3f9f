/*
 * Adapts a delegate into an ITransform so a lambda can take part in transform chains. The wrapper
 * calls the delegate once per value, and TransformRange maps lazily.
 */
namespace MELDERIA.Configurator.Geometry.Transforms;

public static class TransformExtensions
{
    private class FuncTransform<T0, T1> : ITransform<T0, T1>
    {
        private readonly Func<T0, T1> func;

        public FuncTransform(Func<T0, T1> func)
        {
            this.func = func;
        }

        public T1 Transform(T0 coord)
        {
            return func(coord);
        }

        public IEnumerable<T1> TransformRange(IEnumerable<T0> coords)
        {
            return coords.Select(p => func(p));
        }
    }

    public static ITransform<T0, T1> ToTransform<T0, T1>(this Func<T0, T1> func)
    {
        return new FuncTransform<T0, T1>(func);
    }
}
