/*
 * Directed planar edge graph with snapped vertices: any position within tolerance of an existing
 * vertex reuses that vertex, so nearly equal endpoints join. Vertices and edges each live in a
 * dynamic bounding-volume tree, vertices by their point and edges by the box spanning both
 * endpoints. Each object keeps its tree item, so deletion only marks the item as no longer
 * inserted. Every edge is recorded in the edge lists of both its endpoints, which lets deletion
 * reach it from either side. Adding with deleteIfExists toggles an edge off, and any endpoint left
 * without edges goes with it.
 */
using System.Numerics;
using MELDERIA.Configurator.Geometry.Indexing;

namespace MELDERIA.Configurator.Geometry.Planar.Computation;

public partial class DirectedEdgeGraph<TScalar> where TScalar : unmanaged, IFloatingPointIeee754<TScalar> {
	public class Vertex {
		/// <summary>
		/// The position is fixed at creation; later positions that snap onto this vertex do not
		/// move it.
		/// </summary>
		public readonly Vec2<TScalar> Position;

		internal AbstractDynamicBvh<Span2<TScalar>, Vertex>.Item? TreeItem;

		/// <summary>
		/// This list holds both outgoing and incoming edges, so a vertex with edges in either
		/// direction counts as used.
		/// </summary>
		internal readonly List<Edge> edges = new (2);

		internal Vertex(Vec2<TScalar> position) {
			Position = position;
		}

		public IEnumerable<DirectedEdgeGraph<TScalar>.Edge> Edges => edges;

		/// <summary>
		/// Matching on ToVertex finds the edge leaving this vertex toward the given one; an edge
		/// running the other way is not returned.
		/// </summary>
		public Edge? GetEdgeTo(Vertex vertex) {
			return edges.FirstOrDefault(e => e.ToVertex == vertex);
		}
	}

	public class Edge {
		public readonly Vertex FromVertex;
		public readonly Vertex ToVertex;

		internal AbstractDynamicBvh<Span2<TScalar>, Edge>.Item? TreeItem;

		internal Edge(Vertex fromVertex, Vertex toVertex) {
			FromVertex = fromVertex;
			ToVertex = toVertex;
		}

		/// <summary>
		/// This works from either end of the edge; a vertex that is neither end throws.
		/// </summary>
		public Vertex GetOtherVertex(Vertex v) {
			if (FromVertex == v) return ToVertex;
			if (ToVertex == v) return FromVertex;
			throw new ArgumentException("Invalid vertex.");
		}

		public LineSegment<Vec2<TScalar>, TScalar> ToLineSegment() => new (in FromVertex.Position, in ToVertex.Position);
	}

	private readonly Span2DynamicBvh<TScalar, Vertex> vertices;
	private readonly Span2DynamicBvh<TScalar, Edge> edges;

	private readonly TScalar tolerance;
	private readonly TScalar toleranceSqr;

	/// <summary>
	/// An empty graph reports InverseInfinity instead of the tree's bounds.
	/// </summary>
	public Span2<TScalar> GetBounds() {
		if (vertices.InsertedItemCount == 0) {
			return Span2<TScalar>.InverseInfinity;
		}

		return vertices.Bounds;
	}

	public IEnumerable<Edge> Edges => edges.Values;

	public void AddEdge(Vec2<TScalar> p0, Vec2<TScalar> p1, bool deleteIfExists = false) {
		var v0 = GetOrCreateVertex(p0, createIfMissing: true);
		var v1 = GetOrCreateVertex(p1, createIfMissing: true);

		// Two positions within tolerance snap to one vertex, and then no edge is added.
		if (v0 != v1) {
			AddEdgeInternal(v0, v1, createIfMissing: true, deleteIfExists);
		}
	}

	/// <summary>
	/// Unlike AddEdge, this never creates vertices: a position with no vertex in tolerance throws
	/// ArgumentException, while two existing vertices without a directed edge between them give
	/// null.
	/// </summary>
	public DirectedEdgeGraph<TScalar>.Edge? GetEdge(Vec2<TScalar> p0, Vec2<TScalar> p1) {
		var v0 = GetOrCreateVertex(p0, createIfMissing: false);
		var v1 = GetOrCreateVertex(p1, createIfMissing: false);
		return v0.edges.FirstOrDefault(e => e.ToVertex == v1);
	}

	private void DeleteOrphanedVertex(Vertex vertex) {
		if (vertex.edges.Count == 0) {
			// Only a vertex with no edges left in either direction is taken out of the tree, by
			// marking its item as not inserted.
			vertex.TreeItem!.Inserted = false;
		}
	}

	public void DeleteEdge(Edge edge, bool deleteOrphanedVertices) {
		// The edge is marked out of the tree, then detached from the same two endpoint lists that
		// AddEdgeInternal put it in.
		edge.TreeItem!.Inserted = false;

		edge.FromVertex.edges.Remove(edge);
		edge.ToVertex.edges.Remove(edge);

		if (deleteOrphanedVertices) {
			DeleteOrphanedVertex(edge.FromVertex);
			DeleteOrphanedVertex(edge.ToVertex);
		}
	}

	public void AddRegion(Polygon<Vec2<TScalar>, TScalar> region, bool deleteIfExists = false) {
		AddRing(region.Shell, deleteIfExists);
		foreach (var hole in region.Holes) {
			AddRing(hole, deleteIfExists);
		}
	}

	/// <summary>
	/// The wrap-around index closes the ring: for four points it adds edges 0 to 1, 1 to 2, 2 to 3
	/// and 3 to 0.
	/// </summary>
	public void AddRing(LinearRing<Vec2<TScalar>, TScalar> ring, bool deleteIfExists = false) {
		var n = ring.Count;
		for (int i = 0; i < n; i++) {
			AddEdge(ring[i], ring[(i + 1) % n], deleteIfExists);
		}
	}

	public void Clear() {
		edges.Clear();
		vertices.Clear();
	}

	/// <param name="tolerance">positions closer than this snap to the same vertex</param>
	public DirectedEdgeGraph(TScalar tolerance) {
		this.tolerance = tolerance;
		// The squared tolerance is kept so that snapping can compare squared distances.
		toleranceSqr = tolerance * tolerance;
		vertices = new Span2DynamicBvh<TScalar, Vertex>();
		edges = new Span2DynamicBvh<TScalar, Edge>();
	}

	/// <summary>
	/// The vertex within the tolerance of the position, created there if missing and allowed (otherwise an
	/// <see cref="ArgumentException"/>).
	/// </summary>
	private Vertex GetOrCreateVertex(Vec2<TScalar> position, bool createIfMissing) {
		// The box around the point, grown by the tolerance, gathers candidates, and the
		// squared-distance filter then drops those in the box corners. With tolerance 0.1, a
		// vertex at offset (0.09, 0.09) lies in the box but has squared distance 0.0162, above
		// 0.01, so it is rejected; the nearest remaining vertex wins.
		var query = new Span2<TScalar>(position).Expand(tolerance);
		var nearest = vertices.QueryValuesOverlap(query, true)
			.Where(v => v.Position.DistanceToSqr(position) <= toleranceSqr)
			.MinBy(v => v.Position.DistanceToSqr(position));
		if (nearest != null) {
			return nearest;
		}
		if (!createIfMissing) {
			throw new ArgumentException("No vertex at that position.", nameof(position));
		}
		var vertex = new Vertex(position);
		// The tree item is stored on the vertex so that a later deletion can mark it without
		// searching the tree.
		vertex.TreeItem = vertices.Insert(new Span2<TScalar>(position), vertex);
		return vertex;
	}

	/// <summary>
	/// Adds the edge from v0 to v1 if it is missing and allowed, or deletes it if it exists and that is asked.
	/// </summary>
	private void AddEdgeInternal(Vertex v0, Vertex v1, bool createIfMissing, bool deleteIfExists) {
		var existing = v0.GetEdgeTo(v1);
		// An existing edge in the same direction is never duplicated; it is either left alone or,
		// when asked, removed together with any endpoint left without edges.
		if (existing != null) {
			if (deleteIfExists) {
				DeleteEdge(existing, true);
			}
			return;
		}
		if (!createIfMissing) {
			return;
		}
		var edge = new Edge(v0, v1);
		v0.edges.Add(edge);
		v1.edges.Add(edge);
		// The edge's tree box is the union of its two endpoint positions.
		edge.TreeItem = edges.Insert(Span2<TScalar>.Union(v0.Position, v1.Position), edge);
	}
}
