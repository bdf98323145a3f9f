/*
 * Holds a sparse polynomial as a list of coefficient and exponent pairs kept in ascending exponent
 * order, with near-zero coefficients dropped when it is built. Degree reads the last pair, and
 * every derived polynomial goes back through the constructor so the same filtering and ordering
 * apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text;

namespace MELDERIA.Configurator.Geometry;


public readonly struct Polynomial<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    //constructors
    public Polynomial(IEnumerable<KeyValuePair<int, TScalar>> terms) : 
        this(terms.Select(p => (p.Value, p.Key))) { }
        
    public Polynomial(IEnumerable<(TScalar coefficient, int exponent)> terms)
    {
        // Terms sharing an exponent are not merged, and ToDictionary's Add throws on such input.
        this.terms = terms.Where(t=> !t.coefficient.IsNearlyZero()).ToList();
        // List.Sort is not stable, so the order of equal exponents is not kept.
        this.terms.Sort((a, b) => a.exponent.CompareTo(b.exponent));
    }

    private readonly List<(TScalar coefficient, int exponent)> terms;

    public IReadOnlyList<(TScalar coefficient, int exponent)> Terms => terms;
        
    /// <summary>
    /// Ascending order puts the highest exponent last; an empty polynomial and a constant both
    /// report degree 0.
    /// </summary>
    public int Degree => terms.Count > 0 ? terms[^1].exponent : 0;
    public int TermCount => terms.Count;

    public int ExponentByTerm(int termIndex)
    {
        return terms[termIndex].exponent;
    }

    public TScalar CoefficientByTerm(int termIndex)
    {
        return terms[termIndex].coefficient;
    }
    
    private Dictionary<int, TScalar> ToDictionary()
    {
        var dict = new Dictionary<int, TScalar>();
        foreach (var (coef, exp) in terms)
        {
            dict.Add(exp, coef);
        }

        return dict;
    }

    public static Polynomial<TScalar> operator -(Polynomial<TScalar> a)
    {
        // Going through the constructor filters and sorts the negated terms again.
        return new(a.Terms.Select(t => (-t.coefficient, t.exponent)));
    }

    public override string ToString()
    {
        var sb = new StringBuilder();
        foreach (var term in terms)
        {
            if (sb.Length > 0)
                sb.Append(" + ");
            // Numbers use invariant formatting; terms (2,0) and (-3,2) print as "2 + -3x^2", and
            // an empty polynomial prints as an empty string.
            if (term.exponent == 0)
                sb.Append(term.coefficient.ToString(null, System.Globalization.NumberFormatInfo.InvariantInfo));
            else
                sb.Append($"{term.coefficient.ToString(null, System.Globalization.NumberFormatInfo.InvariantInfo)}x^{term.exponent}");
        }

        return sb.ToString();
    }
}
