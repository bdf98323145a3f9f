/*
 * Turns a loose set of directed segments into closed rings, then into polygons. CreateRings
 * indexes segments by start position and walks from each unused one, taking at every end point the
 * outgoing segment that ranks highest in the turn test. Every segment followed is consumed, so
 * each is walked at most once. Each finished walk is split at positions it visits twice until no
 * part repeats a position, and short parts are dropped, as are parts without positive area when
 * errors are corrected. CreatePolygonsCCW hands the rings to RingsToPolygons for nesting.
 */
using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Planar.Computation;

public static partial class EdgesToRings {
	/// <summary>
	/// This repeats the single split until no part repeats a position; both halves go back on the
	/// stack because either may still hold another joint. Results come out in stack order, not ring
	/// order.
	/// </summary>
	private static IReadOnlyList<ImmutableArray<TVertex>> SplitVertexJoints<TVertex, TScalar>(
		ImmutableArray<TVertex> ring)
		where TVertex : struct, IVertex2<TVertex, TScalar>
		where TScalar : struct, IFloatingPointIeee754<TScalar> {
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

	/// <summary>
	/// An empty ring list returns early without calling RingsToPolygons.
	/// </summary>
	public static ImmutableArray<Polygon<TVertex, TScalar>> CreatePolygonsCCW<TVertex, TScalar>(
		IEnumerable<LineSegment<TVertex, TScalar>> inputEdges, bool correctErrors)
		where TVertex : struct, IVertex2<TVertex, TScalar>
		where TScalar : struct, IFloatingPointIeee754<TScalar> {
		var rings = CreateRings(inputEdges, correctErrors);
		if (rings.Count == 0) {
			return [];
		} else {
			return RingsToPolygons.CreatePolygonsCCW(rings);
		}
	}

	internal static ImmutableArray<TVertex> SliceRing<TVertex, TScalar>(IReadOnlyList<TVertex> ring, int startVertexInclusive, int endVertexExclusive) where TVertex : struct, IVertex2<TVertex, TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar> {
		// Both indices go through MathEx.CircularModulus with the ring length, and the loop walks
		// forward with wrap-around: for five vertices, start 3 and end 1 give indices 3, 4 and 0.
		// Equal start and end give an empty slice, not the whole ring.
		startVertexInclusive = MathEx.CircularModulus(startVertexInclusive, ring.Count);
		endVertexExclusive = MathEx.CircularModulus(endVertexExclusive, ring.Count);
		var n = ring.Count;
		List<TVertex> vertexes = [];
		for (var i = startVertexInclusive; i != endVertexExclusive; i = (i + 1) % n) {
			vertexes.Add(ring[i]);
		}

		return vertexes.ToImmutableArray();
	}

	internal static TScalar GetArea<TVertex, TScalar>(ImmutableArray<TVertex> ring) where TVertex : struct, IVertex2<TVertex, TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar> {
		return GeometryUtils.Area<TVertex, TScalar>(ring);
	}

	/// <summary>
	/// Splits a ring that passes the same position twice into the two rings on either side of that joint; false if
	/// there is no joint.
	/// </summary>
	private static bool SplitVertexJoints<TVertex, TScalar>(ImmutableArray<TVertex> ring, out ImmutableArray<TVertex> ring0, out ImmutableArray<TVertex> ring1)
		where TVertex : struct, IVertex2<TVertex, TScalar>
		where TScalar : struct, IFloatingPointIeee754<TScalar> {
		// Each position maps to its first index, and the first repeat ends the scan. For positions
		// A B C A D E, the repeat at 3 of index 0 gives A B C and A D E, each holding A once.
		var firstIndexByPosition = new Dictionary<Vec2<TScalar>, int>();
		for (var j = 0; j < ring.Length; j++) {
			if (firstIndexByPosition.TryGetValue(ring[j].Position, out var i)) {
				ring0 = SliceRing<TVertex, TScalar>(ring, i, j);
				ring1 = SliceRing<TVertex, TScalar>(ring, j, i);
				return true;
			}
			firstIndexByPosition.Add(ring[j].Position, j);
		}
		ring0 = ring1 = default;
		return false;
	}

	/// <summary>
	/// Joins directed edges into closed rings, keeping the region on the left of the edges: where several edges leave a
	/// position, the one turning most to the left is taken. Rings that pass a position twice are split there.
	/// </summary>
	/// <param name="correctErrors">drop chains that do not close and rings without area instead of throwing</param>
	public static IReadOnlyList<LinearRing<TVertex, TScalar>> CreateRings<TVertex, TScalar>(
		this IEnumerable<LineSegment<TVertex, TScalar>> inputEdges, bool correctErrors)
		where TVertex : struct, IVertex2<TVertex, TScalar>
		where TScalar : struct, IFloatingPointIeee754<TScalar> {
		var outgoing = new Dictionary<Vec2<TScalar>, List<LineSegment<TVertex, TScalar>>>();
		foreach (var edge in inputEdges) {
			// Zero-length segments are skipped, since they have no direction for the turn test.
			if (edge.A.Position.Equals(edge.B.Position)) {
				continue;
			}
			if (!outgoing.TryGetValue(edge.A.Position, out var list)) {
				outgoing[edge.A.Position] = list = [];
			}
			list.Add(edge);
		}

		List<LinearRing<TVertex, TScalar>> result = [];
		// Only the lists inside the dictionary shrink during the walk, never the dictionary
		// itself, so enumerating its values stays valid.
		foreach (var startList in outgoing.Values) {
			while (startList.Count > 0) {
				// Taking from the end of the list avoids shifting the remaining elements.
				var current = startList[^1];
				startList.RemoveAt(startList.Count - 1);
				var start = current.A.Position;
				// The ring stores the start vertex of each walked segment, so the closing
				// segment's end is not repeated.
				List<TVertex>? ring = [current.A];
				// A dead end with no unused outgoing segment throws, or with correctErrors
				// discards the whole walk; segments already consumed by it stay out of the lists.
				while (!current.B.Position.Equals(start)) {
					if (!outgoing.TryGetValue(current.B.Position, out var candidates) || candidates.Count == 0) {
						if (!correctErrors) {
							throw new InvalidOperationException("The edges do not form closed rings.");
						}
						ring = null;
						break;
					}
					// Candidates are ranked against the direction of the segment that arrived
					// here.
					var direction = current.B.Position - current.A.Position;
					var best = 0;
					for (var i = 1; i < candidates.Count; i++) {
						if (TurnsMoreLeft(direction, candidates[i], candidates[best])) {
							best = i;
						}
					}
					current = candidates[best];
					candidates.RemoveAt(best);
					ring.Add(current.A);
				}
				if (ring is null) {
					continue;
				}
				foreach (var part in SplitVertexJoints<TVertex, TScalar>(ring.ToImmutableArray())) {
					// Parts with fewer than three vertices are always dropped; parts without
					// positive area are dropped only when correctErrors is set.
					if (part.Length >= 3 && (!correctErrors || GetArea<TVertex, TScalar>(part) > TScalar.Zero)) {
						result.Add(new LinearRing<TVertex, TScalar>(part));
					}
				}
			}
		}
		return result;
	}

	private static bool TurnsMoreLeft<TVertex, TScalar>(Vec2<TScalar> direction, LineSegment<TVertex, TScalar> a, LineSegment<TVertex, TScalar> b)
		where TVertex : struct, IVertex2<TVertex, TScalar>
		where TScalar : struct, IFloatingPointIeee754<TScalar> {
		var da = a.B.Position - a.A.Position;
		var db = b.B.Position - b.A.Position;
		int Class(Vec2<TScalar> d) {
			var side = direction.DeterminantSign(d);
			return side < 0 ? 0 : side > 0 ? 2 : direction.Dot(d) > TScalar.Zero ? 1 : 3;
		}
		var classA = Class(da);
		var classB = Class(db);
		// The higher rank wins, and a tie goes to a when the determinant sign of db with da is
		// positive.
		return classA != classB ? classA > classB : db.DeterminantSign(da) > 0;
	}
}
