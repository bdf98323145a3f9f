/*
 * Conversions around ImmutableArray<T>; the reinterpreting one shares storage with its source
 * array.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

namespace MELDERIA.Configurator.Geometry
{
	public static class ImmutableArrayExtensions
	{
		public static ImmutableArray<T> EmptyIfDefault<T>(this ImmutableArray<T> a)
		{
			if (a.IsDefault)
				return ImmutableArray<T>.Empty;
			return a;
		}

		public static ImmutableArray<T> UnsafeAsImmutableArray<T>(this T[] a)
		{
			// No copy is made, so later writes to a show through the returned ImmutableArray.
			return Unsafe.As<T[], ImmutableArray<T>>(ref a);
		}

		public static IReadOnlyList<T> ToReadOnlyList<T>(this ImmutableArray<T> a)
		{
			return a;
		}
	}
}
