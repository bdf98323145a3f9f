/*
 * Four 2D corners named by the uv corner they sit at (Q10 at u = 1, v = 0), blended bilinearly by
 * Interpolate.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly struct Quadrilateral2<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec2<TScalar> Q00;
    public readonly Vec2<TScalar> Q10;
    public readonly Vec2<TScalar> Q01;
    public readonly Vec2<TScalar> Q11;
    
    public Vec2<TScalar> Interpolate(in Vec2<TScalar> uv)
    {
        // Blends along u on the v = 0 edge and the v = 1 edge, then blends the two results along
        // v; uv (0.5, 0.5) gives the average of the four corners.
        var a = Vec2<TScalar>.Lerp(Q00, Q10, uv.X);
        var b = Vec2<TScalar>.Lerp(Q01, Q11, uv.X);
        return Vec2<TScalar>.Lerp(a, b, uv.Y);
    }

    /// <summary>
    /// The parameter order is q00, q10, q01, q11, not a walk around the outline.
    /// </summary>
    public Quadrilateral2(in Vec2<TScalar> q00, in Vec2<TScalar> q10, in Vec2<TScalar> q01, in Vec2<TScalar> q11)
    {
        Q00 = q00;
        Q10 = q10;
        Q01 = q01;
        Q11 = q11;
    }

    #region Equalities

    public override bool Equals(object? obj)
    {
        if (obj is Quadrilateral2<TScalar> other)
        {
            return EqualityComparer<Vec2<TScalar>>.Default.Equals(Q00, other.Q00)
                && EqualityComparer<Vec2<TScalar>>.Default.Equals(Q10, other.Q10)
                && EqualityComparer<Vec2<TScalar>>.Default.Equals(Q01, other.Q01)
                && EqualityComparer<Vec2<TScalar>>.Default.Equals(Q11, other.Q11);
        }

        return false;
    }

    public override int GetHashCode()
    {
        // Mixes the corners in field order, so the same corners in a different order give a
        // different hash.
        var hashCode = -2062161590;
        hashCode = hashCode * -1521134295 + EqualityComparer<Vec2<TScalar>>.Default.GetHashCode(Q00);
        hashCode = hashCode * -1521134295 + EqualityComparer<Vec2<TScalar>>.Default.GetHashCode(Q10);
        hashCode = hashCode * -1521134295 + EqualityComparer<Vec2<TScalar>>.Default.GetHashCode(Q01);
        hashCode = hashCode * -1521134295 + EqualityComparer<Vec2<TScalar>>.Default.GetHashCode(Q11);
        return hashCode;
    }

    #endregion
}
