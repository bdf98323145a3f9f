/*
 * Helpers for IList and IReadOnlyList that search by predicate or by reference and remove
 * elements, either keeping order or by moving the last element into the gap. The swap-last
 * removals take constant time but reorder the list, so positions held from before are not valid
 * afterwards. The removal helpers first find an index through FirstIndex or LastIndex, then remove
 * it, and return that former index or -1, so callers can tell whether anything was removed.
 */
using System;
using System.Collections.Generic;

namespace MELDERIA.Configurator.Geometry
{
  public static partial class ListExtensions
  {
    /// <summary>
    /// Overwrites the slot with the last element and drops the tail, so nothing shifts: removing
    /// index 1 from [a,b,c,d] gives [a,d,c]. The index must be valid, and removing the last index
    /// just copies it onto itself first.
    /// </summary>
    public static void RemoveAtSwapLast<T>(this IList<T> list, int index)
    {
      var lastIndex = list.Count - 1;
      list[index] = list[lastIndex];
      list.RemoveAt(lastIndex);
    }
    public static void RemoveAtSwapLast<T>(this IList<T> list, int index0, int index1)
    {
      if (index0 > index1)
      {
        // Switch because we want index0 < index1.
        var temp = index1;
        index1 = index0;
        index0 = temp;
      }
      // The higher index goes first so the lower one still names its element. From [a,b,c,d],
      // removing 3 then 1 gives [a,c], while removing 1 first would give [a,d,c] and index 3 would
      // no longer exist.
      list.RemoveAtSwapLast(index1);
      list.RemoveAtSwapLast(index0);
    }


    /// <summary>
    /// Lazy: the list is read only while enumerating, so changes made before iteration are seen.
    /// </summary>
    public static IEnumerable<T> Range<T>(this IList<T> list, int index, int count)
    {
      var max = index + count;
      for (var i = index; i < max; i++)
        yield return list[i];
    }

    public static void AddRange<T>(this IList<T> list, IEnumerable<T> values)
    {
      foreach (var item in values)
        list.Add(item);
    }

    public static int RemoveByIdentity<TList, TElement>(this TList list, TElement value)
      where TList : class, IList<TElement>, IReadOnlyList<TElement>
      where TElement : class
    {
      // TElement is constrained to class, so == compares references and an equal but distinct
      // object is not matched. TList needs both interfaces because FirstIndex takes IReadOnlyList
      // and RemoveAt takes IList.
      var index = list.FirstIndex(obj => obj == value);
      if (index == -1)
        return -1;
      list.RemoveAt(index);
      return index;
    }
    public static int RemoveByIdentitySwapLast<TList, TElement>(this TList list, TElement value)
      where TList : class, IList<TElement>, IReadOnlyList<TElement>
      where TElement : class
    {
      var index = list.FirstIndex(obj => obj == value);
      if (index == -1)
        return -1;
      list.RemoveAtSwapLast(index);
      return index;
    }
    public static int RemoveAllByIdentitySwapLast<T>(this IList<T> list, T value)
      where T : class
    {
      var count = 0;
      for (var i = 0; i < list.Count; i++)
      {
        if (list[i] != value)
          continue;
        // Stepping i back rechecks the slot, which now holds the swapped-in last element. Removing
        // x from [x,a,x] gives [x,a], then [a], and returns 2.
        list.RemoveAtSwapLast(i--);
        count++;
      }
      return count;
    }

    /// <summary>
    /// Lazy; the count is read once, when enumeration starts.
    /// </summary>
    public static IEnumerable<int> FindIndices<T>(this IReadOnlyList<T> list, Predicate<T> pred)
    {
      var n = list.Count;
      for (var i = 0; i < n; i++)
        if (pred(list[i]))
          yield return i;
    }

    public static int FirstIndex<T>(this IReadOnlyList<T> list, Predicate<T> pred)
    {
      var n = list.Count;
      for (var i = 0; i < n; i++)
        if (pred(list[i]))
          return i;
      return -1;
    }
    public static int LastIndex<T>(this IList<T> list, Predicate<T> pred)
    {
      for (var i = list.Count - 1; i >= 0; i--)
        if (pred(list[i]))
          return i;
      return -1;
    }
    public static int LastIndex<T>(this IReadOnlyList<T> list, Predicate<T> pred)
    {
      for (var i = list.Count - 1; i >= 0; i--)
        if (pred(list[i]))
          return i;
      return -1;
    }
    public static void SwapAt<T>(this IList<T> list, int indexA, int indexB)
    {
      var temp = list[indexA];
      list[indexA] = list[indexB];
      list[indexB] = temp;
    }

    public static int RemoveFirst<TList, TElement>(this TList list, Predicate<TElement> pred)
      where TList : class, IList<TElement>, IReadOnlyList<TElement>
      where TElement : class
    {
      var index = list.FirstIndex(pred);
      if (index == -1)
        return -1;
      list.RemoveAt(index);
      return index;
    }
    /// <summary>
    /// Removes index 0, so every later element shifts down.
    /// </summary>
    public static void RemoveFirst<T>(this IList<T> list)
    {
      list.RemoveAt(0);
    }

    public static int RemoveLast<T>(this IList<T> list, Predicate<T> pred)
    {
      var index = list.LastIndex(pred);
      if (index == -1)
        return -1;
      list.RemoveAt(index);
      return index;
    }
    public static void RemoveLast<T>(this IList<T> list)
    {
      list.RemoveAt(list.Count - 1);
    }
  }
}
