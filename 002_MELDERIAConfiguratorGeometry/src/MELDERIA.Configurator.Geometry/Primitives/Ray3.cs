/*
 * Represents a ray as an origin plus a direction that need not be unit length, evaluated as Origin
 * + Direction * time. To project a point, the time from GeometryUtils.RayPointNearestTime is fed
 * back into PositionAtTime. NormalizeOrThrow and the implicit conversion move between this type
 * and UnitRay3.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace MELDERIA.Configurator.Geometry;

public readonly partial struct Ray3<TScalar> 
	where TScalar : struct, IFloatingPointIeee754<TScalar>
{
	public readonly Vec3<TScalar> Origin;
	public readonly Vec3<TScalar> Direction;

	public Ray3(in Vec3<TScalar> origin, in Vec3<TScalar> direction)
	{
		Origin = origin;
		Direction = direction;
	}

	/// <summary>
	/// Time counts in multiples of Direction rather than in distance: with Direction (2,0,0), time
	/// 3 lands 6 units from Origin, and time 0 gives Origin.
	/// </summary>
	public Vec3<TScalar> PositionAtTime(TScalar time) => Origin + Direction * time;

	public UnitRay3<TScalar> NormalizeOrThrow() => new UnitRay3<TScalar>(Origin, Direction.NormalizeOrThrow());
	
	public Vec3<TScalar> ProjectPoint(in Vec3<TScalar> point)
	{
			var time = GeometryUtils.RayPointNearestTime(in this, in point); 
			return PositionAtTime(time);
	}
	
	public TScalar ProjectedPointTime(in Vec3<TScalar> point) => GeometryUtils.RayPointNearestTime(in this, in point);

	/// <summary>
	/// Compares origin and direction exactly, so the same line given with a scaled direction is a
	/// different ray.
	/// </summary>
	public bool Equals(Ray3<TScalar> other)
	{
		return 
			Origin.Equals(other.Origin)
		&&	Direction.Equals(other.Direction);
	}

	public override bool Equals(object obj)
	{
		return obj is Ray3<TScalar> other && Equals(other);
	}

	public override int GetHashCode()
	{
		return HashCode.Combine(Origin, Direction);
	}

	public static bool operator==(Ray3<TScalar> left, Ray3<TScalar> right)
	{
		return left.Equals(right);
	}
	
	public static bool operator!=(Ray3<TScalar> left, Ray3<TScalar> right)
	{
		return !left.Equals(right);
	}

	/// <summary>
	/// The unit direction is widened to a plain Vec3 by its explicit cast; the origin is kept as
	/// is.
	/// </summary>
	public static implicit operator Ray3<TScalar>(in UnitRay3<TScalar> r) 
		=> new Ray3<TScalar>(r.Origin, (Vec3<TScalar>)r.Direction);

	public Ray3<T> Cast<T>()
		where T : struct, IFloatingPointIeee754<T>
	{
			return new Ray3<T>(Origin.Cast<T>(), Direction.Cast<T>());
	}
}
