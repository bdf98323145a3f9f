/*
 * Swaps two elements in place using tuple assignment and returns the same list, so calls can be
 * chained.
 */
namespace IxvoRa.Configurator.Client.Utils;

public static class ListExtensions
{
    public static IList<T> Swap<T>(this IList<T> list, int indexA, int indexB)
    {
        (list[indexB], list[indexA]) = (list[indexA], list[indexB]);
        return list;
    }
}
