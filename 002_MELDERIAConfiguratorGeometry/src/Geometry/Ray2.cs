/*
 * A 2D ray with an origin and a direction that need not be unit length. Transform maps the origin
 * and the tip at origin plus direction, so a transform that translates moves only the origin, and
 * the normalize, perpendicular, flip and cast helpers each return a new ray.
 */
using System;
using System.Numerics;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

[JsonConverter(typeof(Ray2JsonConverterFactory))]
public readonly partial struct Ray2<TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec2<TScalar> Origin;
    public readonly Vec2<TScalar> Direction;

    public Ray2(in Vec2<TScalar> origin, in Vec2<TScalar> direction)
    {
        Origin = origin;
        Direction = direction;
    }
    
    public UnitRay2<TScalar> NormalizeOrThrow()
    {
        // Only the direction is rescaled; the origin is kept.
        var n = Direction.NormalizeOrThrow();
        return new UnitRay2<TScalar>(Origin, n);
    }
    
    #region Equalities
    
    public bool Equals(Ray2<TScalar> other)
    {
        return Origin.Equals(other.Origin) && Direction.Equals(other.Direction);
    }

    public override bool Equals(object? obj)
    {
        return obj is Ray2<TScalar> other && Equals(other);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Origin, Direction);
    }

    public static bool operator ==(Ray2<TScalar> left, Ray2<TScalar> right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(Ray2<TScalar> left, Ray2<TScalar> right)
    {
        return !left.Equals(right);
    }
    
    #endregion

    public static implicit operator Ray2<TScalar>(in UnitRay2<TScalar> r)
    {
        return new(r.Origin, (Vec2<TScalar>)r.Direction);
    }

    public Ray2<TScalar> Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>>? transform)
    {
        // A null transform gives back this ray unchanged.
        if (transform == null)
            return this;
            
        var origin = Origin.Transform(transform);
        // Taking the difference of transformed points cancels translation: shifting by (5,0) maps
        // origin (1,1) to (6,1) and tip (2,1) to (7,1), so direction (1,0) is kept.
        var direction = (Origin + Direction).Transform(transform) - origin;
        return new Ray2<TScalar>(origin, direction);
    }

    public Ray2<TScalar> Perpendicular()
    {
        // Only the direction turns; the ray keeps its origin.
        return new(Origin, Direction.Perpendicular());
    }

    public Ray2<T> Cast<T>()
        where T :struct, IFloatingPointIeee754<T>
    {
        var origin = Origin.Cast<T>();
        var direction = Direction.Cast<T>();
        return new Ray2<T>(origin, direction);
    }

    public Ray2<TScalar> FlipDirection()
    {
        // Same origin with the direction reversed, so the ray covers the other half of its line.
        return new(Origin, -Direction);
    }
}
