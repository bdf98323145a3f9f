/*
 * A dictionary that keeps a growing list of values under each key. Each list is an ImmutableList
 * that is replaced whenever a value is added or removed. Because of that, a list returned by
 * TryGetValues, GetValuesOrEmpty or the indexer is a snapshot, and later changes to the dictionary
 * never alter it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace MELDERIA.Configurator.Geometry
{
  /// <summary>
  /// A dictionary where the <typeparamref name="TKey"/> is associated with a list of many <typeparamref name="TValue"/>s.
  /// </summary>
  /// <typeparam name="TKey">The key type. Must uphold the hash-code/equals uniqueness rule.</typeparam>
  /// <typeparam name="TValue">The type of the values associated with the key.</typeparam>
  public sealed class MultiDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, ImmutableList<TValue>>>
  {
    #region Members
    /// <summary>
    /// Holds only keys that have been added or copied in; a missing key means no values.
    /// </summary>
    private readonly Dictionary<TKey, ImmutableList<TValue>> values;
    #endregion

    #region Constructors
    public MultiDictionary() => values = new Dictionary<TKey, ImmutableList<TValue>>();
    /// <summary>
    /// Copies the entries of the given dictionary. The lists are shared, which is harmless because
    /// they cannot change.
    /// </summary>
    public MultiDictionary(IDictionary<TKey, ImmutableList<TValue>> comparer) => values = new Dictionary<TKey, ImmutableList<TValue>>(comparer);
    #endregion

    #region Methods
    public IEnumerator<KeyValuePair<TKey, ImmutableList<TValue>>> GetEnumerator() => values.GetEnumerator();
    System.Collections.IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public void Add(TKey key, TValue value)
    {
      if (!values.TryGetValue(key, out var list))
        list = ImmutableList<TValue>.Empty;
      // Stores a new list under the key instead of changing the old one. The first Add for a key
      // starts from the empty list.
      values[key] = list.Add(value);
    }

    public void Clear() => values.Clear();
    public bool ContainsKey(TKey key) => values.ContainsKey(key);

    public bool RemoveKey(TKey key) => values.Remove(key);
    public int RemoveValues(TKey key, TValue value)
    {
      var comparer = EqualityComparer<TValue>.Default;
      return RemoveValues(key, v => comparer.Equals(v, value));
    }
    public int RemoveValues(TKey key, Predicate<TValue> removeFilter)
    {
      if (!values.TryGetValue(key, out var list))
        return 0;

      // Keeps the values the filter rejects. For example, [a,b,a] with a removed stores [b] and
      // returns 2. If every value is removed, the key stays with an empty list, and ContainsKey
      // still returns true.
      var newList = new List<TValue>(list.Count);
      foreach (var v in list)
        if (!removeFilter(v))
          newList.Add(v);
      values[key] = ImmutableList.ToImmutableList(newList);
      return list.Count - newList.Count;
    }

    /// <summary>
    /// Counts keys, not values.
    /// </summary>
    public int KeyCount => values.Count;
    public bool IsReadOnly => false;

    public bool TryGetValues(TKey key, out ImmutableList<TValue> list) => values.TryGetValue(key, out list);
    public ImmutableList<TValue> GetValuesOrEmpty(TKey key)
    {
      if (!values.TryGetValue(key, out var list))
        return ImmutableList<TValue>.Empty;
      return list;
    }

    public ImmutableList<TValue> this[TKey key] => GetValuesOrEmpty(key);
    public IEnumerable<TKey> Keys => values.Keys;
    public IEnumerable<TValue> Values
    {
      get
      {
        // Flattens all lists, key by key, in the dictionary's enumeration order.
        foreach (var pair in values)
          foreach (var value in pair.Value)
            yield return value;
      }
    }
    #endregion
  }
}
