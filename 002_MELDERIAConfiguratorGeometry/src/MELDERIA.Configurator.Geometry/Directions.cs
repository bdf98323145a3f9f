using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	/// <summary>
	/// The unit steps on an integer grid (X to the right, Y up).
	/// </summary>
	public static class Directions<T> where T : INumber<T>
	{
		public static readonly IntVec2<T> Right = new IntVec2<T>(T.One, T.Zero);
		public static readonly IntVec2<T> Up = new IntVec2<T>(T.Zero, T.One);
		public static readonly IntVec2<T> Down = new IntVec2<T>(T.Zero, -T.One);
	}
}
