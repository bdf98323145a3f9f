/*
 * Compares two-element tuples as unordered pairs, so (a, b) equals (b, a) under the element
 * comparer.
 */
namespace MELDERIA.Configurator.Geometry.Collections;


public sealed class UnorderedPairComparer<T> : IEqualityComparer<(T first, T second)>
{
    public static IEqualityComparer<(T, T)> Default { get; } = new UnorderedPairComparer<T>();

    private readonly IEqualityComparer<T> comparer;

    public UnorderedPairComparer()
    {
        this.comparer = EqualityComparer<T>.Default;
    }

    public UnorderedPairComparer(IEqualityComparer<T> comparer)
    {
        this.comparer = comparer;
    }

    public bool Equals((T, T) x, (T, T) y)
    {
        return (this.comparer.Equals(x.Item1, y.Item1) && this.comparer.Equals(x.Item2, y.Item2)) ||
               (this.comparer.Equals(x.Item1, y.Item2) && this.comparer.Equals(x.Item2, y.Item1));
    }

    public int GetHashCode((T, T) obj)
    {
        // Summing the element hashes ignores order, which gives (a, b) and (b, a) the same hash,
        // as Equals requires; a null element counts as 0.
        return (obj.Item1 is null ? 0 : this.comparer.GetHashCode(obj.Item1))
               + (obj.Item2 is null ? 0 : this.comparer.GetHashCode(obj.Item2));
    }
}
