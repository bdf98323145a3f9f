using System;
using System.Collections.Generic;
using System.Linq;

namespace MELDERIA.Configurator.Geometry
{
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Order-sensitive. An empty sequence gives 19, and a null item counts as 1.
		/// </summary>
		public static int SequenceHashCode<T>(this IEnumerable<T> items)
		{
			var hash = 19;
			foreach (var item in items)
				hash = (hash * 31) + (item?.GetHashCode() ?? 1);

			return hash;
		}

		/// <summary>
		/// Returns the same instance when it already is a read-only list, as arrays and
		/// List&lt;T&gt; are, so the caller sees later changes to it. Only other sequences are
		/// copied.
		/// </summary>
		public static IReadOnlyList<T> CastOrCopyToList<T>(this IEnumerable<T> e)
		{
			var list = e as IReadOnlyList<T>;

			if (list == null)
				list = e.ToList();

			return list;
		}

		/// <summary>
		/// Perform an action with each element contained by the enumerable
		/// </summary>
		public static void ForEach<TElement>(this IEnumerable<TElement> source, Action<TElement> action)
		{
			foreach (var element in source)
				action(element);
		}

		/// <summary>
		/// Produces distinct values from the source collection by comparing keys <br />
		/// </summary>		
		public static IEnumerable<TElement> DistinctBy<TElement, TKey>(this IEnumerable<TElement> source, Func<TElement, TKey> keySelector, IEqualityComparer<TKey> keyComparer = null)
		{
			// Lazy, and keeps the first element seen for each key. A null comparer means the
			// default comparer.
			HashSet<TKey> seenKeys = new HashSet<TKey>(keyComparer);
			foreach (TElement element in source)
			{
				if (seenKeys.Add(keySelector(element)))
				{
					yield return element;
				}
			}
		}

		/// <summary>
		/// Returns a new list containing the elements of the original list sorted by the specified comparison.
		/// </summary>		
		public static IEnumerable<TElement> OrderBy<TElement>(this IEnumerable<TElement> source, Comparison<TElement> comparison)
		{
			// Sorts eagerly at call time, unlike LINQ's deferred OrderBy. List.Sort is not stable,
			// so equal elements may swap order.
			var list = source.ToList();

			list.Sort(comparison);

			return list;
		}

		/// <summary>
		/// Returns a new list containing the elements of the original list sorted by the specified comparison (inverted).
		/// </summary>		
		public static IEnumerable<TElement> OrderByDescending<TElement>(this IEnumerable<TElement> source, Comparison<TElement> comparison)
		{
			var list = source.ToList();

			list.Sort((a, b) => -comparison(a, b));

			return list;
		}

		/// <summary>
		/// Finds the smallest element in this enumerable according to the given comparison.
		/// </summary>
		/// <typeparam name="TElement">The element of the enumeration</typeparam>
		/// <param name="source">The source to enumerate</param>
		/// <param name="comparison">The comparison used to order the elements</param>
		/// <returns>The first smallest element, or the default value if the source is empty</returns>
		public static TElement MinOrDefault<TElement>(this IEnumerable<TElement> source, Comparison<TElement> comparison)
		{
			TElement best = default;
			bool first = true;
			foreach (var item in source)
			{
				if (first)
				{
					best = item;
					first = false;
				}
				else
				{
					// The strict less-than keeps the earliest of equal minimums. An empty source
					// returns default, which looks the same as a default element.
					if (comparison(item, best) < 0)
						best = item;
				}
			}

			return best;
		}

		/// <summary>
		/// Find the item in this enumerable that is chosen based on the isBetterThan() method, this item is the one we'd select when iterating to a bigger value.
		/// <para><code>var winner = list.WinnerOrDefault((a, b) => a.Generosity > b.Generosity)</code></para>
		/// <para>It basically gets the maximum value.</para>
		/// </summary>
		/// <typeparam name="TElement">The element of the enumeration</typeparam>
		/// <param name="source">The source to enumerate</param>
		/// <returns>The element for which isBetterThan(e, ret) is false, for all e in source</returns>
		public static TElement WinnerOrDefault<TElement>(this IEnumerable<TElement> source, Func<TElement, TElement, bool> isBetterThan)
		{
			// The "top" variable gets set to the current best result, then it runs the isBetterThan() method.
			TElement top = default;
			bool first = true;
			foreach (var item in source)
			{
				if (first)
				{
					top = item;
					first = false;
				}
				else
				{
					if (isBetterThan(item, top))
						top = item;
				}
			}

			return top;
		}

		public static int WinningIndex<TElement>(this IEnumerable<TElement> source, Func<TElement, TElement, bool> isBetterThan)
		{
			// Returns -1 for an empty source. Ties keep the earliest index when isBetterThan is
			// strict.
			int bstIndex = -1;
			int index = 0;
			TElement best = default;
			bool first = true;
			foreach (var item in source)
			{
				if (first)
				{
					best = item;
					bstIndex = index;
					first = false;
				}
				else
				{
					if (isBetterThan(item, best))
					{
						best = item;
						bstIndex = index;
					}
				}
				index++;
			}

			return bstIndex;
		}

		public static IEnumerable<T> NullAsEmpty<T>(this IEnumerable<T> e)
		{
			return e ?? Enumerable.Empty<T>();
		}

		public static bool SetEquals<T>(this IEnumerable<T> a, IEnumerable<T> b, IEqualityComparer<T> comparer = null)
		{
			if (comparer == null)
				comparer = EqualityComparer<T>.Default;

			//Fast paths for almost-matched sets
			if (a is HashSet<T> hashSet && b is HashSet<T> hashSet2 && Equals(hashSet.Comparer, comparer) && Equals(hashSet2.Comparer, comparer))
				return hashSet.SetEquals(hashSet2);

			if (a is IReadOnlyCollection<T> aList && b is IReadOnlyCollection<T> bList)
			{
				var count = aList.Count;
				// Differing counts decide the answer only when one side is empty: {1, 1} and {1}
				// have different counts but are equal as sets.
				if (count != bList.Count && (count == 0 || bList.Count == 0))
					return false;
				if (count == 0)
					return true;
				// With one element each, the two sets are equal exactly when the two elements are.
				if (count == 1 && bList.Count == 1)
					if (a is IReadOnlyList<T> readOnlyList && b is IReadOnlyList<T> list)
						return comparer.Equals(readOnlyList[0], list[0]);
			}

			return a.ToHashSet(comparer).SetEquals(b.ToHashSet(comparer));
		}

		public static int SetHashCode<T>(this IEnumerable<T> e)
		{
			// The fast paths match the general path below. Empty gives 19, one null gives 19·31,
			// and one item gives 19·31 plus its hash.
			if (e is IReadOnlyList<T> collection)
			{
				if (collection.Count == 0)
					return 19;

				if (collection.Count == 1)
				{
					var first = collection[0];

					if (first is null)
						return 19 * 31;

					return (19 * 31) + first.GetHashCode();
				}
			}

			// Taking distinct, sorted hash codes makes the result ignore order and duplicates.
			return e.Select(i => i?.GetHashCode() ?? 0).Distinct().Order().SequenceHashCode();
		}

		public static IEnumerable<T> ConcatOne<T>(this IEnumerable<T> e, T one)
		{
			// Lazy: e is enumerated only when the result is.
			return e.Concat(new T[] { one });
		}

		public static bool AllSame<T>(this IEnumerable<T> e, IEqualityComparer<T> comparer = null)
		{
			comparer ??= EqualityComparer<T>.Default;

			// Enumerates once and stops at the first mismatch. An empty sequence counts as all the
			// same.
			using var enu = e.GetEnumerator();
			if (!enu.MoveNext())
				return true;
			var first = enu.Current;
			while (enu.MoveNext())
			{
				if (!comparer.Equals(first, enu.Current))
					return false;
			}

			return true;
		}

	}
}
