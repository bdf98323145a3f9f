/*
 * Caches derived values under typed keys. Each key instance takes a unique int Id from a shared
 * static counter when it is constructed, and the cache maps those Ids to boxed values in an
 * ImmutableDictionary. Every write swaps in a new dictionary, so Clone shares the current snapshot
 * and later writes to either cache leave the other unchanged. Get computes a missing value once
 * through a callback, and the Copy methods move chosen entries between caches.
 */
using System.Collections.Immutable;
using System.Threading;

namespace MELDERIA.Configurator.Geometry
{
	public abstract class GeometryCacheKey
	{
		/// <summary>
		/// The key instance is the identity: two keys with the same TValue are still separate
		/// entries.
		/// </summary>
		internal readonly int Id = GeometryCache.GetNextId();
	}

	public sealed class GeometryCacheKey<TValue> : GeometryCacheKey
	{
	}

	public sealed class GeometryCache
	{
		internal static int IdCounter = 1;

		internal static int GetNextId()
		{
			// Interlocked.Increment returns the new value, so with the counter starting at 1 the
			// first key gets Id 2.
			return Interlocked.Increment(ref IdCounter);
		}

		ImmutableDictionary<int, object> values = ImmutableDictionary<int, object>.Empty;

		/// <summary>
		/// Returns null both on a miss and when null was stored with Set.
		/// </summary>
		public TValue? TryGet<TValue>(GeometryCacheKey<TValue> key)
			where TValue : class
		{
			if (values.TryGetValue(key.Id, out var value))
				return (TValue)value;
			return default;
		}

		public TValue? TryGetNullable<TValue>(GeometryCacheKey<TValue> key)
			where TValue : struct
		{
			if (values.TryGetValue(key.Id, out var value))
				return (TValue)value;
			return default;
		}

		/// <summary>
		/// createValue runs only on a miss and receives owner unchanged. If it throws, nothing is
		/// stored. Its result is written after it returns, so it overwrites anything it set itself
		/// under the same key.
		/// </summary>
		public TValue Get<TOwner, TValue>(TOwner owner, GeometryCacheKey<TValue> key, System.Func<TOwner, TValue> createValue)
		{
			if (values.TryGetValue(key.Id, out var value))
				return (TValue)value;
			var newValue = createValue(owner);
			values = values.SetItem(key.Id, newValue!);
			return newValue;
		}

		public bool TryGet<TValue>(GeometryCacheKey<TValue> key, out TValue value)
		{
			if (values.TryGetValue(key.Id, out var obj))
			{
				value = (TValue)obj;
				return true;
			}
			value = default!;
			return false;
		}

		public void Set<TValue>(GeometryCacheKey<TValue> key, TValue value)
		{
			values = values.SetItem(key.Id, value!);
		}

		public GeometryCache Clone()
		{
			return new GeometryCache { values = this.values };
		}

		public GeometryCache Clone(params GeometryCacheKey[] keepKeys)
		{
			var result = new GeometryCache();
			foreach (var key in keepKeys)
			{
				if (values.TryGetValue(key.Id, out var value))
					result.values = result.values.SetItem(key.Id, value);
			}
			return result;
		}

		public void Clear()
		{
			values = ImmutableDictionary<int, object>.Empty;
		}

		public void Remove<TValue>(GeometryCacheKey<TValue> key)
		{
			values = values.Remove(key.Id);
		}

		public bool Contains<TValue>(GeometryCacheKey<TValue> key)
		{
			return values.ContainsKey(key.Id);
		}

		public void CopyAll(GeometryCache cache)
		{
			foreach (var pair in cache.values)
				this.values = this.values.SetItem(pair.Key, pair.Value);
		}

		/// <summary>
		/// A key absent from the source leaves this cache's entry for it untouched instead of
		/// removing it.
		/// </summary>
		public void CopyFrom(GeometryCache cache, GeometryCacheKey key1)
		{
			if (cache.values.TryGetValue(key1.Id, out var value1))
				this.values = this.values.SetItem(key1.Id, value1);
		}

		public void CopyFrom(GeometryCache cache, GeometryCacheKey key1, params GeometryCacheKey[] keys)
		{
			if (cache.values.TryGetValue(key1.Id, out var value1))
				this.values = this.values.SetItem(key1.Id, value1);
			foreach (var key in keys)
			{
				if (cache.values.TryGetValue(key.Id, out var value))
					this.values = this.values.SetItem(key.Id, value);
			}
		}

		public void TryAlterValue<TValue>(GeometryCacheKey<TValue> key, System.Func<TValue, TValue> func)
		{
			if (values.TryGetValue(key.Id, out var value))
			{
				this.values = this.values.SetItem(key.Id, func((TValue)value)!);
			}
		}
	}
}
