/*
 * Holds a grid of samples with one more point than cells on each axis, stored flat in one array. A
 * caller-supplied function blends two T values by a scalar weight. Cell sizes are in normalized
 * units, where the whole grid spans 1 on each axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace MELDERIA.Configurator.Geometry
{
	public sealed partial class BilinearInterpolationGrid<TScalar, T> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		private readonly int cellCountX, cellCountY, gridCountX, gridCountY;
		private readonly Func<T, T, TScalar, T> interpolate;
		private readonly T[] gridValues;
		private readonly TScalar cellSizeX, cellSizeY;

		/// <summary>
		/// The private constructor keeps this array reference without copying it, so later writes
		/// to the caller's array show through in the grid.
		/// </summary>
		public static BilinearInterpolationGrid<TScalar, T> WrapArray(int cellCountX, int cellCountY, T[] gridValues, Func<T, T, TScalar, T> interpolate)
		{
			return new BilinearInterpolationGrid<TScalar, T>(cellCountX, cellCountY, gridValues, interpolate);
		}

		/// <summary>
		/// ToArray copies the sequence, so this grid owns its own storage.
		/// </summary>
		public BilinearInterpolationGrid(int cellCountX, int cellCountY, IEnumerable<T> gridValues, Func<T, T, TScalar, T> interpolate)
			: this(cellCountX, cellCountY, gridValues.ToArray(), interpolate)
		{ }

		private BilinearInterpolationGrid(int cellCountX, int cellCountY, T[] gridValues, Func<T, T, TScalar, T> interpolate)
		{
			this.cellCountX = cellCountX;
			this.cellCountY = cellCountY;
			// Example: 4 × 2 cells give 5 × 3 = 15 grid points.
			gridCountX = cellCountX + 1;
			gridCountY = cellCountY + 1;
			this.gridValues = gridValues;
			this.interpolate = interpolate;
			// Example: 4 cells give a cell size of 0.25. A count of 0 divides 1 by 0, which gives
			// positive infinity for IEEE scalar types.
			cellSizeX = TScalar.One / TScalar.CreateChecked(cellCountX);
			cellSizeY = TScalar.One / TScalar.CreateChecked(cellCountY);
		}
	}
}
