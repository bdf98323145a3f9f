/*
 * Bulk helpers for lists and sequences: in-place mapping of items, removal of several indices in
 * one call, lazy skipping of positions in a sequence, and sorting by a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELDERIA.Configurator.Geometry
{
  public static partial class ListExtensions
  {
    #region Mass deletion
    public static void ModifyItems<T>(this IList<T> list, Func<T, T> change)
    {
      var count = list.Count;
      for (var i = 0; i < count; i++)
        list[i] = change(list[i]);
    }

    public static void RemoveAt<T>(this IList<T> list, params int[] indices)
    {
      // Removing from the highest index down keeps the lower indices valid. Indices {1,3} on
      // [a,b,c,d,e] remove d and then b, giving [a,c,e].
      var delIndices = indices.OrderByDescending(j => j);
      foreach (var i in delIndices)
        list.RemoveAt(i);
    }
    public static void RemoveAt<T>(this IList<T> list, IEnumerable<int> indices)
    {
      var delIndices = indices.OrderByDescending(j => j);
      foreach (var i in delIndices)
        list.RemoveAt(i);
    }

    public static IEnumerable<T> ExceptAt<T>(this IEnumerable<T> e, int index)
    {
      var n = 0;
      foreach (var item in e)
      {
        if (n != index)
          yield return item;
        n++;
      }
    }
    public static IEnumerable<T> ExceptAt<T>(this IEnumerable<T> e, params int[] indices)
    {
      var n = 0;
      foreach (var item in e)
      {
        // The array is searched linearly for each item. The ICollection overload uses the
        // collection's own Contains, so passing a HashSet makes each check constant time.
        if (!indices.Contains(n))
          yield return item;
        n++;
      }
    }
    public static IEnumerable<T> ExceptAt<T>(this IEnumerable<T> e, ICollection<int> indices)
    {
      var n = 0;
      foreach (var item in e)
      {
        if (!indices.Contains(n))
          yield return item;
        n++;
      }
    }
    #endregion
    #region Sorting
    /// <summary>
    /// The key function runs twice per comparison, and List.Sort does not keep equal keys in their
    /// original order.
    /// </summary>
    public static void SortBy<T, V>(this List<T> list, Func<T, V> valueFunc) where V : IComparable<V> => list.Sort((a, b) => valueFunc(a).CompareTo(valueFunc(b)));
    #endregion
  }
}
