/*
 * Averages TimeSpans in ticks by dividing each value by the count before adding, so no overflowing
 * total is ever formed.
 */
namespace IxvoRa.Configurator.Client.Utils;

public static class TimeSpanExtensions
{
    public static TimeSpan Mean(this ICollection<TimeSpan> source)
    {
        if (source == null) throw new ArgumentNullException(nameof(source));
        long mean = 0L, remainder = 0L;
        // An empty collection skips the loop and returns zero, so no division by zero happens.
        int n = source.Count;
        foreach (TimeSpan timeSpan in source)
        {
            long num = timeSpan.Ticks;
            // Each value adds its quotient and carries its remainder; ticks 5 and 6 with n=2 give
            // 2, then 5, and the leftover tick is dropped.
            mean += num / n;
            remainder += num % n;
            mean += remainder / n;
            remainder %= n;
        }

        return TimeSpan.FromTicks(mean);
    }
}
