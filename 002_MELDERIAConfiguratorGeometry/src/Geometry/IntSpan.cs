using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	/// <summary>
	/// a range of Min values (inclusive) to Max values (exclusive), Min may be bigger or equal to Max
	/// </summary>
	public readonly struct IntSpan<TScalar>
		where TScalar : INumber<TScalar>
	{
		public readonly TScalar MinInclusive;
		public readonly TScalar MaxExclusive;

		public IntSpan(TScalar minInclusive, TScalar maxExclusive)
		{
			this.MinInclusive = minInclusive;
			this.MaxExclusive = maxExclusive;
		}

		public override int GetHashCode()
		{
			int hashCode = 1537547080;
			hashCode = hashCode * -1521134295 + MinInclusive.GetHashCode();
			hashCode = hashCode * -1521134295 + MaxExclusive.GetHashCode();
			return hashCode;
		}
	}
}
