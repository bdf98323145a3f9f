/*
 * Four-dimensional axis-aligned bounds with Min and Max Vec4 corners, offering exact equality,
 * hashing and union only.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly struct Span4<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Infinity bounds every finite point.
    /// </summary>
    public static readonly Span4<TScalar> Infinity = new Span4<TScalar>(Vec4<TScalar>.NegativeInfinity, Vec4<TScalar>.Infinity);
    /// <summary>
    /// InverseInfinity has inverted bounds, so a union starting from it yields only the other
    /// operand's extent.
    /// </summary>
    public static readonly Span4<TScalar> InverseInfinity = new Span4<TScalar>(Vec4<TScalar>.Infinity, Vec4<TScalar>.NegativeInfinity);
    
    public readonly Vec4<TScalar> Min, Max;

    public Span4(Vec4<TScalar> min, Vec4<TScalar> max)
    {
        Min = min;
        Max = max;
    }

    public bool Equals(in Span4<TScalar> other)
    {
        return Min.Equals(other.Min) 
               && Max.Equals(other.Max);
    }

    public override bool Equals(object obj)
    {
        // Any non-Span4 object, including null, is unequal.
        return obj is Span4<TScalar> other?Equals(other): false;
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Same 397 multiply-and-XOR mix as Span3, so swapped Min/Max values hash differently.
            return (Min.GetHashCode() * 397) ^ Max.GetHashCode();
        }
    }

    public static bool operator == (Span4<TScalar> left, Span4<TScalar> right) => left.Equals(right);
    public static bool operator != (Span4<TScalar> left, Span4<TScalar> right) => !left.Equals(right);

    public Span4<TScalar> Union(Span4<TScalar> s)
    {
        return new Span4<TScalar>(
            Min.Minimize(s.Min),
            Max.Maximize(s.Max));
    }
    
    public Span4<TScalar> Union(Vec4<TScalar> p)
    {
        return new Span4<TScalar>(
            Min.Minimize(p),
            Max.Maximize(p));
    }

    public static Span4<TScalar> Union(IEnumerable<Vec4<TScalar>> points)
    {
        // Seeded with the inverted infinite bounds, so an empty sequence returns a value equal to
        // InverseInfinity.
        var min = Vec4<TScalar>.Infinity;
        var max = Vec4<TScalar>.NegativeInfinity;
        foreach (var p in points)
        {
            min = min.Minimize(p);
            max = max.Maximize(p);
        }
        return new Span4<TScalar>(min, max);
    }
}
