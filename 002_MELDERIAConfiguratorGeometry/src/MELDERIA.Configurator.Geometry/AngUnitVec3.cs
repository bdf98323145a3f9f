/*
 * Stores a direction on the unit sphere as a longitude and a latitude angle. The factories take
 * radians or degrees, either as two scalars or packed in a Vec2 with X as longitude and Y as
 * latitude. The ToLonLatVector methods return the same packing, so values round-trip through Vec2.
 * ToDirection turns the pair into a Cartesian unit vector, and equality compares both angles.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public readonly struct AngUnitVec3<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		public readonly Angle<TScalar> Longitude;
		public readonly Angle<TScalar> Latitude;

		public AngUnitVec3(Angle<TScalar> longitude, Angle<TScalar> latitude)
		{
			this.Longitude = longitude;
			this.Latitude = latitude;
		}

		public static AngUnitVec3<TScalar> FromRad(TScalar longitude, TScalar latitude)
		{
			return new AngUnitVec3<TScalar>(Angle<TScalar>.FromRad(longitude), Angle<TScalar>.FromRad(latitude));
		}

		public static AngUnitVec3<TScalar> FromDeg(TScalar longitude, TScalar latitude)
		{
			return new AngUnitVec3<TScalar>(Angle<TScalar>.FromDeg(longitude), Angle<TScalar>.FromDeg(latitude));
		}

		/// <summary>
		/// lonLat.X becomes longitude and lonLat.Y becomes latitude, which is the layout
		/// ToLonLatVectorRad returns.
		/// </summary>
		public static AngUnitVec3<TScalar> FromRad(Vec2<TScalar> lonLat)
		{
			return new AngUnitVec3<TScalar>(Angle<TScalar>.FromRad(lonLat.X), Angle<TScalar>.FromRad(lonLat.Y));
		}

		public static AngUnitVec3<TScalar> FromDeg(Vec2<TScalar> lonLat)
		{
			return new AngUnitVec3<TScalar>(Angle<TScalar>.FromDeg(lonLat.X), Angle<TScalar>.FromDeg(lonLat.Y));
		}

		public Vec2<TScalar> ToLonLatVectorRad()
		{
			return new Vec2<TScalar>(Longitude.Radians, Latitude.Radians);
		}

		public Vec2<TScalar> ToLonLatVectorDeg()
		{
			return new Vec2<TScalar>(Longitude.Degrees, Latitude.Degrees);
		}

		/// <summary>
		/// Both comparisons go through Angle's Equals, which compares degree values with the
		/// scalar's Equals. So two NaN latitudes count as equal here, though not under ==.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is AngUnitVec3<TScalar> vec3 &&
				   EqualityComparer<Angle<TScalar>>.Default.Equals(Longitude, vec3.Longitude) &&
				   EqualityComparer<Angle<TScalar>>.Default.Equals(Latitude, vec3.Latitude);
		}

		public override int GetHashCode()
		{
			// The seed is multiplied and the longitude hash added, then the same is done for
			// latitude. Because of this order, swapping longitude and latitude usually changes the
			// hash.
			int hashCode = 1209561475;
			hashCode = hashCode * -1521134295 + EqualityComparer<Angle<TScalar>>.Default.GetHashCode(Longitude);
			hashCode = hashCode * -1521134295 + EqualityComparer<Angle<TScalar>>.Default.GetHashCode(Latitude);
			return hashCode;
		}

		public static bool operator ==(AngUnitVec3<TScalar> a, AngUnitVec3<TScalar> b)
		{
			return a.Longitude == b.Longitude && a.Latitude == b.Latitude;
		}

		public static bool operator !=(AngUnitVec3<TScalar> a, AngUnitVec3<TScalar> b)
		{
			// Each component test is negated and the results OR-ed, which gives exactly !(a == b).
			return !(a.Longitude == b.Longitude) || !(a.Latitude == b.Latitude);
		}

		/// <summary>
		/// The unit direction: longitude turns about Z from X towards Y, latitude rises towards Z.
		/// </summary>
		public UnitVec3<TScalar> ToDirection()
		{
			// cosLat is computed once and scales both horizontal components. Example: longitude
			// 90° and latitude 0° give (cos 90°, sin 90°, 0) ≈ (0, 1, 0). Latitude 90° gives (0,
			// 0, 1) whatever the longitude.
			var cosLat = Latitude.Cos();
			return new UnitVec3<TScalar>(cosLat * Longitude.Cos(), cosLat * Longitude.Sin(), Latitude.Sin());
		}
	}
}
