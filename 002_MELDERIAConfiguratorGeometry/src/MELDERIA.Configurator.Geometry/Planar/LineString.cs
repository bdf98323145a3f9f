/*
 * Holds an immutable, ordered list of vertices forming an open polyline. It exposes them both as a
 * read-only vertex list and, lazily, as the segments joining consecutive vertices.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Planar;

public class LineString<TVertex, TScalar> : IReadOnlyList<TVertex>
	where TVertex : struct, IVertex2<TVertex, TScalar>
	where TScalar : struct, IFloatingPointIeee754<TScalar>
{
	public readonly ImmutableArray<TVertex> Vertices;

	private LineString()
	{
	}

	public LineString(ImmutableArray<TVertex> vertices)
	{
		Vertices = vertices;
	}

	public IEnumerable<LineSegment<TVertex, TScalar>> Segments
	{
		get
		{
			var points = Vertices;
			// N vertices yield N−1 segments; e.g. 4 vertices give 3 segments. An empty array gives
			// −1, so the loop yields nothing.
			var segmentCount = points.Length - 1;

			for (var i = 0; i < segmentCount; i++)
			{
				var a = points[i];
				var b = points[i + 1];

				yield return new LineSegment<TVertex, TScalar>(a, b);
			}
		}
	}

	public IEnumerator<TVertex> GetEnumerator() => ((IEnumerable<TVertex>)Vertices).GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	public int Count => Vertices.Length;

	public TVertex this[int index] => Vertices[index];
}
