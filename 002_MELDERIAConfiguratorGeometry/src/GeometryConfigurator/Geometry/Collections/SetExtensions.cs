/*
 * Set helpers: one adds every item of a sequence of a subtype, and Toggle flips membership,
 * returning true when the item ends up in the set.
 */
namespace MELDERIA.Configurator.Geometry.Collections;

public static class SetExtensions
{
    public static void AddRange<A, B>(this ISet<A> set, IEnumerable<B> source)
    where B : A
    {
        foreach (var item in source)
        {
            set.Add(item);
        }
    }

    public static bool Toggle<T>(this ISet<T> set, T item)
    {
        if (set.Add(item))
            return true;
        set.Remove(item);
        return false;
    }
}
