/*
 * Growable list for a ref struct that can start on a caller-supplied Span buffer and moves to a
 * heap array once that buffer is full.
 */
using System;

namespace MELDERIA.Configurator.Geometry;

public ref struct SpanList<T>
{
    private Span<T> items;
    private int count;

    /// <summary>
    /// count lets the first count buffer elements count as already added.
    /// </summary>
    public SpanList(Span<T> initialBuffer, int count = 0)
    {
        items = initialBuffer;
        this.count = count;
    }
    
    public SpanList() : this(Span<T>.Empty, 0)
    {}
    
    public SpanList(int initialCapacity) : this(new T[initialCapacity], 0)
    {}

    public int Count => count;

    public Span<T>.Enumerator GetEnumerator()
    {
        return items.Slice(0, count).GetEnumerator();
    }

    public T this[int index]
    {
        get => items[index];
        set => items[index] = value;
    }

    public void Add(in T value)
    {
        if (count == items.Length)
        {
            // Capacity doubles, and an empty buffer jumps to 8, so an empty list grows 0 → 8 → 16
            // → 32. After growth, items points to the new array and no longer writes into the
            // original buffer.
            var newItems = new T[items.Length* 2 == 0?8:items.Length * 2];
            items.CopyTo(newItems);
            items = newItems;
        }
        items[count++] = value;
    }

    public Span<T> AsSpan()
    {
        return items.Slice(0, count);
    }

    public void Clear()
    {
        // Only resets the count; earlier elements stay in the buffer until overwritten.
        count = 0;
    }

    public void RemoveLast()
    {
        count--;
    }
    
    /// <summary>
    /// Returns a reference into the current backing storage. A later Add that grows the list moves
    /// to a new array, so the reference then points at the old storage.
    /// </summary>
    public ref T GetItemRef(int index)
    {
        return ref items[index];
    }
}
