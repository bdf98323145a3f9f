using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public partial class AngleUtils<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		public static AngleUtils<TScalar> Degrees = new AngleUtils<TScalar>(toRad: Angle<TScalar>.DegToRad);
		public static AngleUtils<TScalar> Radians = new AngleUtils<TScalar>(fromRad: Angle<TScalar>.DegToRad);

		private readonly TScalar fullCircle;
		private readonly TScalar halfCircle;
		private readonly TScalar fromRad;
		private readonly TScalar toRad;
		public TScalar AngleFromDirection(Vec2<TScalar> direction)
		{
			return AngleFromDirection(direction.X, direction.Y);
		}
	}
}
