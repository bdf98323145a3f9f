/*
 * Immutable 2D ray with an origin and a unit-length direction, with exact equality and
 * transformation by a 2D point transform.
 */
using System;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry;

public readonly partial struct UnitRay2<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public readonly Vec2<TScalar> Origin;
    public readonly UnitVec2<TScalar> Direction;

    public UnitRay2(in Vec2<TScalar> origin, in UnitVec2<TScalar> direction)
    {
        Origin = origin;
        Direction = direction;
    }

    public bool Equals(UnitRay2<TScalar> other)
        => Origin.Equals(other.Origin) && Direction.X.Equals(other.Direction.X) && Direction.Y.Equals(other.Direction.Y);
    public override bool Equals(object obj) 
        => obj is UnitRay2<TScalar> other && Equals(other);
    public override int GetHashCode() 
        => HashCode.Combine(Origin, Direction);

    public static bool operator == (UnitRay2<TScalar> left, UnitRay2<TScalar> right) => left.Equals(right);
    public static bool operator != (UnitRay2<TScalar> left, UnitRay2<TScalar> right) => !left.Equals(right);

    public UnitRay2<TScalar> Transform(Transforms.ITransform<Vec2<TScalar>, Vec2<TScalar>> transform)
    {
        // A null transform returns the ray unchanged.
        if (transform == null) {return this;}
        var newOrigin = Origin.Transform(transform);
        // The direction goes through UnitVec2.Transform, which drops the translation part and
        // renormalizes. The ray therefore stays unit-length even under scaling.
        var newDirection = Direction.Transform(transform);
        return new UnitRay2<TScalar>(newOrigin, newDirection);
    }
}
