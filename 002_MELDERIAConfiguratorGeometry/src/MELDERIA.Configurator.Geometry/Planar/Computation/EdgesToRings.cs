using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Planar.Computation;

public static partial class EdgesToRings {
	private static IReadOnlyList<ImmutableArray<TVertex>> SplitVertexJoints<TVertex, TScalar>(
		ImmutableArray<TVertex> ring)
		where TVertex : unmanaged, IVertex2<TVertex, TScalar>
		where TScalar : unmanaged, IFloatingPointIeee754<TScalar> {
		List<ImmutableArray<TVertex>> results = [];

		Stack<ImmutableArray<TVertex>> stack = new ();
		stack.Push(ring);
		while (stack.Count > 0) {
			var rest = stack.Pop();

			if (SplitVertexJoints<TVertex, TScalar>(rest, out var ring0, out var ring1)) {
				// Redo the work of splitting rings
				// This is the cost of not using replicating the Tree structure directly
				stack.Push(ring0);
				stack.Push(ring1);
			} else {
				results.Add(rest);
			}
		}

		return results;
	}

	public static ImmutableArray<Polygon<TVertex, TScalar>> CreatePolygonsCCW<TVertex, TScalar>(
		IEnumerable<LineSegment<TVertex, TScalar>> inputEdges, bool correctErrors)
		where TVertex : unmanaged, IVertex2<TVertex, TScalar>
		where TScalar : unmanaged, IFloatingPointIeee754<TScalar> {
		var rings = CreateRings(inputEdges, correctErrors);
		if (rings.Count == 0) {
			return [];
		} else {
			return RingsToPolygons.CreatePolygonsCCW(rings);
		}
	}

	internal static ImmutableArray<TVertex> SliceRing<TVertex, TScalar>(IReadOnlyList<TVertex> ring, int startVertexInclusive, int endVertexExclusive) where TVertex : unmanaged, IVertex2<TVertex, TScalar> where TScalar : unmanaged, IFloatingPointIeee754<TScalar> {
		startVertexInclusive = MathEx.CircularModulus(startVertexInclusive, ring.Count);
		endVertexExclusive = MathEx.CircularModulus(endVertexExclusive, ring.Count);
		var n = ring.Count;
		List<TVertex> vertexes = [];
		for (var i = startVertexInclusive; i != endVertexExclusive; i = (i + 1) % n) {
			vertexes.Add(ring[i]);
		}

		return vertexes.ToImmutableArray();
	}

	internal static TScalar GetArea<TVertex, TScalar>(ImmutableArray<TVertex> ring) where TVertex : unmanaged, IVertex2<TVertex, TScalar> where TScalar : unmanaged, IFloatingPointIeee754<TScalar> {
		var area = GeometryUtils.Area<TVertex, TScalar>(ring);
		return area;
	}
}
