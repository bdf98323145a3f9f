/*
 * Pairs each element with its zero-based position; for example, ["a","b"] yields (a,0) and (b,1).
 */
namespace IxvoRa.Configurator.Client.Utils;

public static class EnumExtension
{
    public static IEnumerable<(T item, int index)> WithIndex<T>(this IEnumerable<T> self)
        => self.Select((item, index) => (item, index));
}
