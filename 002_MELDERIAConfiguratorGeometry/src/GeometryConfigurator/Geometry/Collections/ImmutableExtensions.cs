/*
 * Projects sequences into ImmutableArray results without the extra copy that building one normally
 * makes. The array and list overloads fill a fresh array, optionally in parallel, and reinterpret
 * it in place as an ImmutableArray. The enumerable overload fills a builder and moves the
 * builder's storage out when it is exactly full.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

namespace MELDERIA.Configurator.Geometry.Collections;

public static class ImmutableExtensions
{
    public static ImmutableArray<TTo> SelectToImmutableArray<TFrom, TTo>(
        this ImmutableArray<TFrom> source,
        Func<TFrom, TTo> projection,
        bool useParallel = false
    )
    {
        // IsDefaultOrEmpty also catches a default array, whose Length would throw.
        if (source.IsDefaultOrEmpty)
            return ImmutableArray<TTo>.Empty;

        int length = source.Length;
        TTo[] array = new TTo[length];
        // Parallel.For runs only for more than one item. Each index writes its own slot, but
        // projection must tolerate concurrent calls.
        if (length > 1 & useParallel)
        {
            Parallel.For(0, length, i => { array[i] = projection(source[i]); });
        }
        else
        {
            for (int i = 0; i < length; ++i)
            {
                array[i] = projection(source[i]);
            }
        }

        // Reinterprets the array as the ImmutableArray struct that wraps it, with no copy; the
        // local array is not touched again, so the result stays immutable.
        return Unsafe.As<TTo[], ImmutableArray<TTo>>(ref array);
    }

    public static ImmutableArray<TTo> SelectToImmutableArray<TFrom, TTo>(
        this IReadOnlyList<TFrom> source,
        Func<TFrom, TTo> projection,
        bool useParallel = false
    )
    {
        int length = source.Count;
        if (length == 0)
            return ImmutableArray<TTo>.Empty;
        var array = new TTo[length];
        if (length > 1 & useParallel)
        {
            Parallel.For(0, length, i => { array[i] = projection(source[i]); });
        }
        else
        {
            for (int i = 0; i < length; ++i)
            {
                array[i] = projection(source[i]);
            }
        }
        return Unsafe.As<TTo[], ImmutableArray<TTo>>(ref array);
    }

    public static ImmutableArray<TTo> SelectToImmutableArray<TFrom, TTo>(
        this IEnumerable<TFrom> source,
        Func<TFrom, TTo> projection
    )
    {
        // With a known count, the builder starts at exactly that capacity, so the move below
        // avoids a copy when enumeration yields that many items.
        if (source.TryGetNonEnumeratedCount(out int estimatedCount))
        {
            var builder1 = ImmutableArray.CreateBuilder<TTo>(estimatedCount);
            foreach (var sourceItem in source)
                builder1.Add(projection(sourceItem));
            return MoveOrCopyToImmutableArray(builder1);
        }

        var builder2 = ImmutableArray.CreateBuilder<TTo>();
        foreach (var sourceItem in source)
            builder2.Add(projection(sourceItem));
        return MoveOrCopyToImmutableArray(builder2);
    }

    public static ImmutableArray<T> MoveOrCopyToImmutableArray<T>(this ImmutableArray<T>.Builder builder)
    {
        // MoveToImmutable requires Count to equal Capacity; otherwise ToImmutable copies, e.g.
        // when a builder of capacity 8 holds 5 items.
        if (builder.Capacity == builder.Count)
            return builder.MoveToImmutable();
        return builder.ToImmutable();
    }
}
