/*
 * Maintains a constrained Delaunay triangulation over exact rational coordinates, with
 * double-precision bounding boxes of every edge and triangle kept in two dynamic BVHs for fast
 * candidate lookup. A convex boundary is fanned into triangles first, and after that each new
 * vertex is placed either by splitting the edge it lies on or by splitting the triangle that
 * contains it. Constraint segments are added by removing the triangles they cross and
 * re-triangulating the two pockets by ear clipping. Every inserted edge goes into a shared
 * unrefined set, which DelaunayRefineEdges empties by flipping non-constraint edges until none
 * fails the circumcircle test.
 */
using MELDERIA.Configurator.Geometry.Collections;
using MELDERIA.Configurator.Geometry.Indexing;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Numerics;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MELDERIA.Configurator.Geometry.Planar.Computation {
    public sealed partial class ConstrainedDelaunayTriangulation<TVertex> where TVertex : struct, IVertex2<TVertex, ExactRational> {
        /// <summary>
        /// Returns a snapshot list, so callers may keep enumerating while vertices are added.
        /// </summary>
        public IEnumerable<IVertexHandle> Vertices => vertices.ToList();

        private readonly bool useParallel;
        /// <summary>
        /// Reports each edge currently in the BVH, together with whether it is still waiting in the
        /// unrefined set.
        /// </summary>
        public IEnumerable<(IVertexHandle a, IVertexHandle b, bool isConstraint, bool isUnrefined)> Edges => edgesBvh.Values.Select(e => ((IVertexHandle)e.A, (IVertexHandle)e.B, e.IsConstraint, unrefinedEdges.Contains(e)));
        public IEnumerable<(IVertexHandle a, IVertexHandle b, IVertexHandle c)> Triangles => trianglesBvh.Values.Select(t => ((IVertexHandle)t.A, (IVertexHandle)t.B, (IVertexHandle)t.C));
        /// <summary>
        /// Leaves out every triangle that touches any vertex created by the initialisation, which
        /// are the only vertices flagged as boundary.
        /// </summary>
        public IEnumerable<(IVertexHandle a, IVertexHandle b, IVertexHandle c)> TrianglesNoBoundary => Triangles.Where(t => !t.a.IsBoundaryVertex && !t.b.IsBoundaryVertex && !t.c.IsBoundaryVertex);

        /// <summary>
        /// Lookup by exact position, so adding the same coordinates twice returns the existing
        /// handle.
        /// </summary>
        private readonly Dictionary<Vec2<ExactRational>, VertexHandle> verticesMap = new();
        private readonly List<VertexHandle> vertices = new();
        /// <summary>
        /// Compares by reference, so two distinct edges with the same end vertices are kept apart.
        /// InsertEdge fills the set, RemoveEdge drains it, and DelaunayRefineEdges consumes it.
        /// </summary>
        private readonly HashSet<Edge> unrefinedEdges = new(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Padding added to every BVH box so that a point that rounds to double still overlaps the
        /// boxes of the edges and triangles it lies on; it is set in InitializeByConvex.
        /// </summary>
        private double bvhTolerance;

        private readonly Span2DynamicBvh<double, Edge> edgesBvh = new() { MaxChildCount = 8 };
        private readonly Span2DynamicBvh<double, Triangle> trianglesBvh = new() { MaxChildCount = 8 };

        public ConstrainedDelaunayTriangulation(bool useParallel = true) {
            this.useParallel = useParallel;
        }

        /// <summary>
        /// The exact area is converted to double and matched against the padded edge boxes, so the
        /// result can include edges near the area as well as those inside it.
        /// </summary>
        public IEnumerable<(IVertexHandle a, IVertexHandle b, bool isConstraint)> GetOverlappingEdges(Span2<ExactRational> area) {
            return edgesBvh.QueryValuesOverlap(area.Cast<double>(), true).Select(e => ((IVertexHandle)e.A, (IVertexHandle)e.B, e.IsConstraint)).ToList();
        }

        /// <summary>
        /// Wraps the exact point-in-triangle test from GeometryUtilsExact with both of its flags
        /// set to true.
        /// </summary>
        private static bool InPointInTriangleEdgeUndefined(in Vec2<ExactRational> p, in Vec2<ExactRational> t0, in Vec2<ExactRational> t1, in Vec2<ExactRational> t2) {
            var triangle = new Triangle2<Vec2<ExactRational>, ExactRational>(in t0, in t1, in t2);
            return GeometryUtilsExact.PointInTriangle(in p, in triangle, true, true);
        }

        public void InitializeByBoundary(Span2<ExactRational> operationBoundary) {
            InitializeByConvex(operationBoundary.ToConvexRingCounterClockwise());
        }

        /// <summary>
        /// Must run before any other vertex is added. The tolerance is NumericUtils.GetEpsilon of
        /// the largest coordinate magnitude of the ring's bounds, multiplied by 160.
        /// </summary>
        public void InitializeByConvex(ConvexRing<Vec2<ExactRational>, ExactRational> convexRing) {
            this.bvhTolerance = NumericUtils.GetEpsilon(NumericUtils.GetMaxMagnitude(convexRing.Bounds.Cast<double>())) * 160.0;
            // Consecutive fan triangles share a diagonal, so the HasEdgeTo checks below stop that
            // diagonal from being inserted twice. The boundary vertices are added with both
            // splitting and refinement turned off.
            foreach (var triangle in convexRing.TriangleFan()) {
                var t0 = InternalGetOrAddVertex(triangle.A, default, true, false, false);
                var t1 = InternalGetOrAddVertex(triangle.B, default, true, false, false);
                var t2 = InternalGetOrAddVertex(triangle.C, default, true, false, false);

                if (!t0.HasEdgeTo(t1)) {
                    InsertEdge(new(t0, t1, false), true);
                }

                if (!t1.HasEdgeTo(t2)) {
                    InsertEdge(new(t1, t2, false), true);
                }

                if (!t2.HasEdgeTo(t0)) {
                    InsertEdge(new(t2, t0, false), true);
                }

                // The triangle is inserted after its three edges because Triangle.Edges looks each
                // one up and throws if any is missing.
                InsertTriangle(new Triangle(t0, t1, t2), true);
            }
            Validate();

            // Every fan edge is still in the unrefined set, so this pass flips the long fan
            // diagonals into a Delaunay triangulation of the ring.
            DelaunayRefineEdges();
            Validate();
        }

        public void Reset() {
            vertices.Clear();
            edgesBvh.Clear();
            trianglesBvh.Clear();
            verticesMap.Clear();
        }

        /// <summary>
        /// The BVH only filters by padded bounding box; the exact test picks the triangle. The
        /// serial path returns the first match in query order, and the parallel path returns
        /// whichever match was recorded.
        /// </summary>
        private Triangle? TryGetTriangleByPoint(in Vec2<ExactRational> point) {
            var pointD = point.Cast<double>();

            var candidates = trianglesBvh.QueryValues(new BvhPointQuery2<double>(in pointD)).ToList();

            if (useParallel && candidates.Count > 4) {
                var p = point;
                Triangle? foundTriangle = null;

                Parallel.ForEach(candidates, triangle => {
                    if (foundTriangle != null) {
                        return;
                    }
                    if (InPointInTriangleEdgeUndefined(p, triangle.A.Position, triangle.B.Position, triangle.C.Position)) {
                        foundTriangle = triangle;
                    }
                });

                return foundTriangle;
            }

            foreach (var triangle in candidates) {
                if (InPointInTriangleEdgeUndefined(point, triangle.A.Position, triangle.B.Position, triangle.C.Position)) {
                    return triangle;
                }
            }
            return null;
        }

        public IVertexHandle GetOrAddVertex(in Vec2<ExactRational> point, TVertex tag) {
            return InternalGetOrAddVertex(point, tag, false, true, true);
        }

        /// <summary>
        /// The first three vertices ever added are only stored, never linked. Later vertices with
        /// splitExisting set are linked into the mesh, on an edge first, and if not on an edge then
        /// inside a triangle.
        /// </summary>
        private VertexHandle InternalGetOrAddVertex(in Vec2<ExactRational> point, TVertex tag, bool isBoundaryVertex, bool splitExisting, bool refineEdges) {
            // A duplicate position returns the stored handle, and the new tag and flags are
            // ignored.
            if (verticesMap.TryGetValue(point, out var existing)) {
                return existing;
            }
            var vertex = new VertexHandle(in point, point.Cast<double>(), tag, isBoundaryVertex);
            vertices.Add(vertex);
            verticesMap.Add(point, vertex);

            // The count already includes the new vertex, so this block runs from the fourth vertex
            // on.
            if (vertices.Count > 3 && splitExisting) {
                // Find edge containing vertex
                Edge? intersectionEdge = null;

                var pointExact = point.Cast<ExactRational>();
                var pointD = vertex.PositionD;

                // The exact on-edge test excludes the edge's endpoints, so a vertex at an existing
                // end is never taken for one lying on that edge; that case was already returned
                // above.
                var candidates = edgesBvh.QueryValues(new BvhPointQuery2<double>(in pointD)).ToList();

                if (useParallel && candidates.Count > 4) {
                    Parallel.ForEach(candidates, edge => {
                        if (intersectionEdge != null) {
                            return;
                        }
                        if (IsPointOnEdge(pointExact, edge.A.Position, edge.B.Position)) {
                            intersectionEdge = edge;
                        }
                    });
                } else {
                    foreach (var edge in candidates) {
                        if (IsPointOnEdge(pointExact, edge.A.Position, edge.B.Position)) {
                            intersectionEdge = edge;
                            break;
                        }
                    }
                }


                if (intersectionEdge != null) {
                    SplitEdgeAt(intersectionEdge, vertex);
                } else {
                    // Reached only when the point lies strictly inside a triangle, because a point
                    // on an edge was handled above.
                    var triangle = TryGetTriangleByPoint(in point);
                    if (triangle != null) {
                        RemoveTriangle(triangle);
                        // The old triangle's three edges are queued before the split so the
                        // refinement pass will revisit them against the new vertex.
                        unrefinedEdges.AddRange(triangle.Edges);

                        InsertEdge(new Edge(vertex, triangle.A, false), true);
                        InsertEdge(new Edge(vertex, triangle.B, false), true);
                        InsertEdge(new Edge(vertex, triangle.C, false), true);

                        // Example: a point inside triangle (A,B,C) gives (v,A,B), (v,B,C) and
                        // (v,C,A), which keeps the cyclic order of the original triangle.
                        InsertTriangle(new Triangle(vertex, triangle.A, triangle.B), true);
                        InsertTriangle(new Triangle(vertex, triangle.B, triangle.C), true);
                        InsertTriangle(new Triangle(vertex, triangle.C, triangle.A), true);
                    } else {
                        // Every point inside the initial convex ring lies in some triangle, so
                        // failing to find one means the point is outside it.
                        throw new InvalidOperationException("Can't insert a vertex outside the initial boundary.");
                    }
                }
            }

            // Refinement can be turned off so that a caller inserting several pieces refines only
            // once, at the end.
            if (refineEdges) {
                DelaunayRefineEdges();
            }

            return vertex;
        }

        /// <summary>
        /// Handles both an interior edge with two triangles and a hull edge with one. Example: edge
        /// A-B between (A,B,x1) and (A,B,x2) becomes edges A-v and v-B plus triangles (x1,A,v),
        /// (x1,v,B), (x2,A,v) and (x2,v,B).
        /// </summary>
        private void SplitEdgeAt(Edge intersectionEdge,
            VertexHandle vertex) {
            var triangles = intersectionEdge.GetTriangles();
            // Triangle.Edges looks up live edges, so these must be collected before the triangles
            // and the split edge are removed. This includes the split edge itself, which
            // RemoveEdge then takes out of the set again.
            unrefinedEdges.AddRange(triangles.SelectMany(t => t.Edges));

            // Find the non-intersecting vertex
            var nonIntersectingVertices = triangles
                .Select(t => t.GetLastVertex(intersectionEdge.A, intersectionEdge.B)).ToList();

            // Delete the triangles
            foreach (var t in triangles) {
                RemoveTriangle(t);
            }

            // Modify the intersected edge
            RemoveEdge(intersectionEdge); // Delete the now invalid edge

            // Both halves keep the constraint flag, so splitting a constraint leaves two
            // constraint edges.
            InsertEdge(new Edge(intersectionEdge.A, vertex, intersectionEdge.IsConstraint), true);
            InsertEdge(new Edge(vertex, intersectionEdge.B, intersectionEdge.IsConstraint), true);

            // Make new edges
            foreach (var x in nonIntersectingVertices) { // Vertex from triangle not part of intersecting edge
                InsertEdge(new Edge(x, vertex, false), true);

                InsertTriangle(new Triangle(x, intersectionEdge.A, vertex), true);

                InsertTriangle(new Triangle(x, vertex, intersectionEdge.B), true);
            }
        }

        private void Validate() {

        }

        /// <summary>
        /// Only unlinks the triangle, while its edges stay in place; callers remove or replace
        /// those edges themselves.
        /// </summary>
        private void RemoveTriangle(Triangle triangle) {
            triangle.RemoveFromVertices();
            triangle.RemoveFromBvh();
        }

        private void RemoveEdge(Edge edge) {
            // Taken out of the set so that the refinement loop does not try to flip an edge that
            // has already been removed.
            unrefinedEdges.Remove(edge);
            edge.RemoveFromVertices();
            edge.RemoveFromBvh();
        }

        /// <summary>
        /// Every caller passes true. The BVH item is kept on the edge so it can be retired later,
        /// and each new edge is queued for Delaunay checking.
        /// </summary>
        private Edge InsertEdge(Edge edge, bool addToVertices) {
            if (addToVertices) {
                edge.AddToVertices();
            }
            edge.BvhItem = edgesBvh.Insert(edge.BoundaryD.Expand(bvhTolerance), edge);

            unrefinedEdges.Add(edge);
            return edge;
        }

        /// <summary>
        /// Crossing test for a horizontal ray cast from p toward increasing X. It returns 1 when
        /// the edge crosses that ray. The Y range is half-open, so a ray passing through a shared
        /// vertex counts only one of the two edges there. Example: e0=(2,0), e1=(2,4), p=(0,1)
        /// gives an edge X of 2 at height 1, and 0 &lt; 2, so the result is 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static int DelaunayPointInsideTriangle(
            Vec2<ExactRational> p,
            Vec2<ExactRational> e0,
            Vec2<ExactRational> e1) {

            // Early-outs don’t affect winding definition, but help avoid divides:
            if (p.X > e0.X && p.X > e1.X) return 0;
            if (e0.Y == e1.Y) return 0; // horizontal edge never crosses strictly
                                        // Ensure (x0,y0) is the lower endpoint to keep orientation consistent
            if (e0.Y > e1.Y) (e0, e1) = (e1, e0);

            // The interpolated X is where the edge sits at height p.Y. Dividing is safe here
            // because horizontal edges already returned.
            if (p.Y >= e0.Y && p.Y < e1.Y && p.X < e0.X + (e1.X - e0.X) / (e1.Y - e0.Y) * (p.Y - e0.Y)) {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// The comparison is strict, so a point lying exactly on the circumcircle does not count.
        /// Because of that, four cocircular points never trigger a flip, which keeps refinement
        /// from flipping back and forth.
        /// </summary>
        internal static bool DelaunayTriangleContainsPoint(
            in Vec2<ExactRational> t0, in Vec2<ExactRational> t1, in Vec2<ExactRational> t2,
            in Vec2<ExactRational> point) {

            var (center, radiusSqr) = TriangleCircumcenter(t0, t1, t2);

            // Return true if the distance is less than the radius
            return point.ExDistanceToSqr(center) < radiusSqr;
        }

        /// <summary>
        /// An edge that shares an endpoint with the segment is never counted, so edges that only
        /// touch v0 or v1 are left alone. For everything else, the result is whatever
        /// LineLineIntersection reports for the two exact segments.
        /// </summary>
        private static bool EdgeIntersectsSegment(Edge edge, VertexHandle v0, VertexHandle v1) {
            if (edge.HasVertex(v0)) {
                return false;
            }
            if (edge.HasVertex(v1)) {
                return false;
            }
            return GeometryUtilsExact.LineLineIntersection<ExactRational>(v0.Position, v1.Position, edge.A.Position, edge.B.Position, out _, out _, out _);
        }

        // Decides whether to flip edge e (between triangles T0=(e0,e1,o0), T1=(e0,e1,o1)).
        private static bool ShouldSwapEdge(VertexHandle e0, VertexHandle e1, VertexHandle o0, VertexHandle o1) {
            // Ensure exterior edge, i.e. o0 and o1 are at opposite sides of e0,e1.
            if (!GeometryUtilsExact.IsStrictlyConvexQuadrilateral(e0.Position, o0.Position, e1.Position, o1.Position)) {
                // The vertices are listed in alternating order e0, o0, e1, o1. Only a strictly
                // convex quadrilateral can take the other diagonal without producing overlapping
                // or degenerate triangles.
                return false;
            }

            // Each opposite vertex is tested against the circumcircle of the other triangle, and
            // either one falling inside is enough to flip.
            if (DelaunayTriangleContainsPoint(e0.Position, e1.Position, o0.Position, o1.Position)) {
                return true;
            }
            if (DelaunayTriangleContainsPoint(e0.Position, e1.Position, o1.Position, o0.Position)) {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Constraints are never flipped. Hull edges and edges without triangles are skipped, since
        /// a flip needs exactly two neighbours.
        /// </summary>
        private void DelaunayRefineEdge(Edge edge) {
            if (edge.IsConstraint) {
                return;
            }
            var triangles = edge.GetTriangles();
            if (triangles.Count != 2) {
                return;
            }

            var e0 = edge.A;
            var e1 = edge.B;
            var t0 = triangles[0].GetLastVertex(e0, e1);
            var t1 = triangles[1].GetLastVertex(e0, e1);

            if (ShouldSwapEdge(e0, e1, t0, t1)) {
                // Paper said to push e, t0, t1 onto F here but that might cause an infinity loop
                // Here: (https://cs.stackexchange.com/a/155177) they said to only push the edges
                unrefinedEdges.AddRange(triangles.SelectMany(t => t.Edges.Where(e => e != edge)));

                RemoveEdge(edge);

                // The flip replaces diagonal e0-e1 with t0-t1, and the two new triangles each
                // contain one of the old diagonal's ends.
                InsertEdge(new Edge(t0, t1, false), true);

                RemoveTriangle(triangles[0]);
                RemoveTriangle(triangles[1]);

                InsertTriangle(new Triangle(e0, t0, t1), true);
                InsertTriangle(new Triangle(e1, t0, t1), true);
            }
        }

        /// <summary>
        /// Works in passes. Each pass takes a snapshot and clears the set, and the flips it makes
        /// queue further edges for the next pass. The loop ends once a pass makes no flip.
        /// </summary>
        public void DelaunayRefineEdges() {
            while (unrefinedEdges.Count > 0) {
                var unrefinedEdgesCopy = unrefinedEdges.ToList();
                unrefinedEdges.Clear();

                foreach (var unrefinedEdge in unrefinedEdgesCopy) {
                    DelaunayRefineEdge(unrefinedEdge);
                }

            }
        }

        /// <summary>
        /// Must be called after all three edges exist, and every caller passes true.
        /// </summary>
        private void InsertTriangle(Triangle triangle, bool addToVertices) {
            if (addToVertices) {
                triangle.AddToVertices();
            }
            triangle.BvhItem = trianglesBvh.Insert(triangle.BoundaryD.Expand(bvhTolerance), triangle);
        }

        /// <summary>
        /// Both vertices are added and refined on their own before the constraint is applied. A
        /// position that is already present keeps its old tag.
        /// </summary>
        public (IVertexHandle v0, IVertexHandle v1) AddConstraint(TVertex tag0, TVertex tag1) {
            var v0 = GetOrAddVertex(tag0.Position, tag0);
            var v1 = GetOrAddVertex(tag1.Position, tag1);
            this.AddConstraint(v0, v1);
            return (v0, v1);
        }

        /// <summary>
        /// The handles must come from this triangulation, since they are cast straight to the
        /// private vertex type.
        /// </summary>
        public void AddConstraint(IVertexHandle v0, IVertexHandle v1) {
            InternalAddConstraint((VertexHandle)v0, (VertexHandle)v1, true);
        }

        /// <summary>
        /// True if p lies on the segment a-b, strictly between its ends (exact).
        /// </summary>
        internal static bool IsPointOnEdge(in Vec2<ExactRational> p, in Vec2<ExactRational> a, in Vec2<ExactRational> b) {
            // A zero determinant means p is collinear with a-b, and the dot product then places it
            // along the line. Example: a=(0,0), b=(4,0). p=(2,0) gives dot 8, which lies strictly
            // between 0 and 16, so the result is true. p=(4,0) gives 16, which is not less than
            // 16, so the result is false.
            var ab = b - a;
            var ap = p - a;
            if (!ab.Determinant(ap).IsZero) {
                return false;
            }
            var dot = ap.Dot(ab);
            return dot > ExactRational.Zero && dot < ab.LengthSqr();
        }

        /// <summary>
        /// The centre of the circle through the three points and its squared radius (exact).
        /// </summary>
        internal static (Vec2<ExactRational> center, ExactRational radiusSqr) TriangleCircumcenter(in Vec2<ExactRational> a, in Vec2<ExactRational> b, in Vec2<ExactRational> c) {
            // Translates the problem so that a is the origin and solves for the offset. Example:
            // a=(0,0), b=(2,0), c=(0,2) gives d=8, offset (8/8, 8/8) = (1,1) and squared radius 2.
            var ab = b - a;
            var ac = c - a;
            var d = ab.Determinant(ac) * ExactRational.Two;
            var abSqr = ab.LengthSqr();
            var acSqr = ac.LengthSqr();
            var offset = new Vec2<ExactRational>((ac.Y * abSqr - ab.Y * acSqr) / d, (ab.X * acSqr - ac.X * abSqr) / d);
            return (a + offset, offset.LengthSqr());
        }

        /// <summary>
        /// Makes the segment v0-v1 an edge of the triangulation and marks it as a constraint: a vertex on the segment splits
        /// it, a constraint it crosses is split at the crossing, and the triangles it crosses are replaced by triangulations
        /// of the two pockets on either side.
        /// </summary>
        private void InternalAddConstraint(VertexHandle v0, VertexHandle v1, bool refineEdges) {
            // A zero-length constraint is ignored, and an edge that already exists is only marked
            // as a constraint.
            if (v0 == v1) {
                return;
            }
            if (v0.TryGetEdgeTo(v1, out var existing)) {
                existing.IsConstraint = true;
                return;
            }

            // Edges near the segment are found through its padded box, and the exact tests below
            // then decide among them.
            var query = Span2<double>.Union(v0.PositionD, v1.PositionD).Expand(bvhTolerance);
            var nearEdges = edgesBvh.QueryValuesOverlap(query, true).ToList();

            // a vertex lying on the segment splits the constraint there (nearest to v0 first)
            var onSegment = nearEdges.SelectMany(e => new[] { e.A, e.B }).Distinct()
                .Where(v => IsPointOnEdge(v.Position, v0.Position, v1.Position))
                .OrderBy(v => v.Position.ExDistanceToSqr(v0.Position))
                .FirstOrDefault();
            // Splitting at the nearest vertex first lets each recursive half look for further
            // vertices on its own. For example, vertices at (1,0) and (3,0) on (0,0)-(4,0) give
            // the pieces (0,0)-(1,0), (1,0)-(3,0) and (3,0)-(4,0). Only the last piece is refined.
            if (onSegment != null) {
                InternalAddConstraint(v0, onSegment, false);
                InternalAddConstraint(onSegment, v1, refineEdges);
                return;
            }

            var crossing = nearEdges.Where(e => EdgeIntersectsSegment(e, v0, v1)).ToList();

            // a constraint crossing the segment is split at the crossing point
            var crossedConstraint = crossing.FirstOrDefault(e => e.IsConstraint);
            // Two constraints cannot cross, so the crossing point becomes a vertex with a default
            // tag. Inserting it splits the crossed constraint into two constraint halves through
            // SplitEdgeAt, and the new segment is then built in two parts.
            if (crossedConstraint != null) {
                GeometryUtilsExact.LineLineIntersection<ExactRational>(v0.Position, v1.Position, crossedConstraint.A.Position, crossedConstraint.B.Position, out var point, out _, out _);
                var splitVertex = InternalGetOrAddVertex(point, default, false, true, false);
                InternalAddConstraint(v0, splitVertex, false);
                InternalAddConstraint(splitVertex, v1, refineEdges);
                return;
            }

            // At this point no crossed edge is a constraint. The pocket edges, meaning the removed
            // triangles' edges that the segment does not cross, are read before anything is
            // removed, because Triangle.Edges needs all three edges to be live.
            var removedTriangles = crossing.SelectMany(e => e.GetTriangles()).Distinct().ToList();
            var pocketEdges = removedTriangles.SelectMany(t => t.Edges).Where(e => !crossing.Contains(e)).Distinct().ToList();
            foreach (var triangle in removedTriangles) {
                RemoveTriangle(triangle);
            }
            foreach (var edge in crossing) {
                RemoveEdge(edge);
            }

            // The constraint is inserted before the pockets are triangulated, so it already exists
            // as the closing edge of both pockets and AddPocketTriangle does not create it again.
            InsertEdge(new Edge(v0, v1, true), true);
            foreach (var chain in GetPocketChains(pocketEdges, v0, v1)) {
                TriangulatePocket(chain);
            }

            // The pocket triangles come from ear clipping, so this pass flips the edges among them
            // that are not Delaunay, while the constraint itself is never flipped.
            if (refineEdges) {
                DelaunayRefineEdges();
            }
        }

        /// <summary>
        /// The two chains from v0 to v1 around the boundary of the removed triangles.
        /// </summary>
        private static IEnumerable<List<VertexHandle>> GetPocketChains(List<Edge> boundary, VertexHandle v0, VertexHandle v1) {
            // One chain is produced for each boundary edge at v0, one on each side of the
            // constraint. Each chain is walked by taking, at every vertex, the other boundary edge
            // that meets it.
            foreach (var first in boundary.Where(e => e.HasVertex(v0))) {
                var chain = new List<VertexHandle> { v0 };
                var edge = first;
                var current = first.OtherVertex(v0);
                while (current != v1) {
                    chain.Add(current);
                    var previousEdge = edge;
                    // First throws if the boundary is not a closed path from v0 to v1.
                    edge = boundary.First(e => e != previousEdge && e.HasVertex(current));
                    current = edge.OtherVertex(current);
                }
                chain.Add(v1);
                yield return chain;
            }
        }

        /// <summary>
        /// Triangulates the pocket bounded by the chain and its closing edge (from the chain's last vertex back to its first) by
        /// ear clipping; the edges are Delaunay refined afterwards.
        /// </summary>
        private void TriangulatePocket(List<VertexHandle> pocket) {
            // The chain is copied because ear clipping removes vertices from it.
            var polygon = new List<VertexHandle>(pocket);
            var doubleArea = ExactRational.Zero;
            for (var i = 0; i < polygon.Count; i++) {
                // A shoelace-style sum is built from cross products of consecutive positions, and
                // only its sign is used, to compare against the orientation of each corner. The
                // wrap-around term closes the chain from its last vertex back to its first.
                doubleArea += polygon[i].Position.Determinant(polygon[(i + 1) % polygon.Count].Position);
            }
            var orientation = ExactRational.Sign(doubleArea);
            while (polygon.Count > 3) {
                var earFound = false;
                for (var i = 0; i < polygon.Count; i++) {
                    var a = polygon[(i + polygon.Count - 1) % polygon.Count];
                    var b = polygon[i];
                    var c = polygon[(i + 1) % polygon.Count];
                    // The arguments are a cyclic rotation of (a, b, c), so this is the corner's
                    // own orientation. A reflex or collinear corner is rejected because its sign
                    // differs from the pocket's.
                    if (GeometryUtilsExact.OrientationSign(c.Position, a.Position, b.Position) != orientation) {
                        continue;
                    }
                    var triangle = new Triangle2<Vec2<ExactRational>, ExactRational>(a.Position, b.Position, c.Position);
                    // An ear is also rejected if any other pocket vertex lies in its triangle,
                    // tested with the same exact routine as point location.
                    if (polygon.Any(v => v != a && v != b && v != c && GeometryUtilsExact.PointInTriangle(v.Position, triangle, true, true))) {
                        continue;
                    }
                    // Clipping the ear at b removes b from the polygon, and the scan restarts from
                    // the first corner.
                    AddPocketTriangle(a, b, c);
                    polygon.RemoveAt(i);
                    earFound = true;
                    break;
                }
                // The exception leaves the triangles removed so far and any ears already added in
                // place.
                if (!earFound) {
                    throw new InvalidOperationException("The pocket of a constraint could not be triangulated.");
                }
            }
            // The last three vertices form the remaining triangle.
            AddPocketTriangle(polygon[0], polygon[1], polygon[2]);
        }

        /// <summary>
        /// Neighbouring ears and the pocket boundary already provide some of these edges, so only
        /// the missing ones are created, which keeps each vertex pair to a single edge.
        /// </summary>
        private void AddPocketTriangle(VertexHandle a, VertexHandle b, VertexHandle c) {
            if (!a.HasEdgeTo(b)) {
                InsertEdge(new Edge(a, b, false), true);
            }
            if (!b.HasEdgeTo(c)) {
                InsertEdge(new Edge(b, c, false), true);
            }
            if (!c.HasEdgeTo(a)) {
                InsertEdge(new Edge(c, a, false), true);
            }
            InsertTriangle(new Triangle(a, b, c), true);
        }

        private sealed class VertexHandle : IVertexHandle {
            /// <summary>
            /// Adjacency lists maintained by the AddToVertices and RemoveFromVertices methods of
            /// Edge and Triangle; these lists are what make edge and triangle lookups from a vertex
            /// possible.
            /// </summary>
            public readonly List<Edge> Edges = new();
            public readonly List<Triangle> Triangles = new();

            public readonly Vec2<ExactRational> Position;
            /// <summary>
            /// The double copy is used only for BVH boxes and queries, while every geometric
            /// decision uses the exact Position.
            /// </summary>
            public readonly Vec2<double> PositionD;
            public TVertex Vertex { get; }
            public bool IsBoundaryVertex { get; }

            Vec2<ExactRational> IVertexHandle.Position => Position;

            public VertexHandle(in Vec2<ExactRational> position, in Vec2<double> positionD, TVertex tag, bool isBoundaryVertex) {
                Position = position;
                PositionD = positionD;
                Vertex = tag;
                IsBoundaryVertex = isBoundaryVertex;
            }

            public bool HasEdge(Edge edge) {
                foreach (var e in Edges) {
                    if (e == edge) {
                        return true;
                    }
                }
                return false;
            }

            public Edge GetEdgeTo(VertexHandle vertex) {
                return TryGetEdgeTo(vertex, out var edge) ? edge : throw new ArgumentException("Can't find an edge to that vertex.");
            }

            /// <summary>
            /// Scans this vertex's incident edges linearly. Because edges are undirected, the test
            /// is done through OtherVertex.
            /// </summary>
            public bool TryGetEdgeTo(VertexHandle vertex, [NotNullWhen(true)] out Edge? edge) {
                foreach (var e in Edges) {
                    if (e.OtherVertex(this) == vertex) {
                        edge = e;
                        return true;
                    }
                }
                edge = null;
                return false;
            }

            public IEnumerable<VertexHandle> GetNeighbours() {
                foreach (var edge in Edges) {
                    yield return edge.OtherVertex(this);
                }
            }

            /// <summary>
            /// Returns the vertices joined to both ends, excluding the two ends themselves.
            /// </summary>
            public IReadOnlyList<VertexHandle> GetSharedNeighbours(VertexHandle other) {
                return GetNeighbours().Where(n => n != other).Intersect(other.GetNeighbours().Where(n => n != this)).ToList();
            }

            public bool HasEdgeTo(VertexHandle vertex) {
                return TryGetEdgeTo(vertex, out _);

            }
        }

        /// <summary>
        /// Undirected: A and B have no set order, and each lookup checks both ends.
        /// </summary>
        private class Edge {
            public readonly VertexHandle A;
            public readonly VertexHandle B;
            /// <summary>
            /// Mutable so that an existing edge can be promoted to a constraint when a constraint
            /// is added over it.
            /// </summary>
            public bool IsConstraint;

            /// <summary>
            /// Kept so the edge can be retired from the BVH, and null while the edge is not
            /// inserted.
            /// </summary>
            public AbstractDynamicBvh<Span2<double>, Edge>.Item? BvhItem;

            public Edge(VertexHandle a, VertexHandle b, bool isConstraint) {
                A = a;
                B = b;
                IsConstraint = isConstraint;
            }

            public void AddToVertices() {
                A.Edges.Add(this);
                B.Edges.Add(this);
            }

            public void RemoveFromVertices() {
                A.Edges.RemoveByIdentitySwapLast(this);
                B.Edges.RemoveByIdentitySwapLast(this);
            }

            public Span2<ExactRational> Boundary => Span2<ExactRational>.Union(A.Position, B.Position);
            public Span2<double> BoundaryD => Span2<double>.Union(A.PositionD, B.PositionD);

            /// <summary>
            /// Returns A for any vertex other than A, including one that is not on the edge at all.
            /// </summary>
            public VertexHandle OtherVertex(VertexHandle vertex) {
                return vertex != A ? A : B;
            }

            public VertexHandle? GetSharedVertex(Edge edge) {
                if (edge.HasVertex(A)) {
                    return A;
                }
                if (edge.HasVertex(B)) {
                    return B;
                }
                return null;
            }

            public bool HasVertex(VertexHandle vertex) {
                return vertex == A || vertex == B;
            }

            public bool HasVertices(VertexHandle a, VertexHandle b) {
                return a == A && b == B || a == B && b == A;
            }

            public bool HasVertices(Edge edge) {
                return HasVertices(edge.A, edge.B);
            }

            /// <summary>
            /// Looks through A's triangles for the ones that also contain B, which gives one
            /// triangle for a hull edge and two for an interior edge.
            /// </summary>
            public IReadOnlyList<Triangle> GetTriangles() {
                return A.Triangles.Where(t => t.HasEdgeBetween(A, B)).ToList();
            }


            /// <summary>
            /// Must be called only once per insertion, because the item is cleared afterwards.
            /// </summary>
            public void RemoveFromBvh() {
                BvhItem!.Inserted = false;
                BvhItem = null;
            }
        }


        /// <summary>
        /// The three vertices are stored in the order they were given, and comparisons ignore that
        /// order. A triangle relies on all three of its edges existing for its whole lifetime.
        /// </summary>
        private class Triangle {
            public readonly VertexHandle A;
            public readonly VertexHandle B;
            public readonly VertexHandle C;

            public AbstractDynamicBvh<Span2<double>, Triangle>.Item? BvhItem;

            public bool HasEdgeBetween(VertexHandle v0, VertexHandle v1) {
                return HasVertex(v0) && HasVertex(v1);
            }
            public void AddToVertices() {
                A.Triangles.Add(this);
                B.Triangles.Add(this);
                C.Triangles.Add(this);
            }

            public void RemoveFromVertices() {
                A.Triangles.RemoveByIdentitySwapLast(this);
                B.Triangles.RemoveByIdentitySwapLast(this);
                C.Triangles.RemoveByIdentitySwapLast(this);
            }

            public void RemoveFromBvh() {
                BvhItem!.Inserted = false;
                BvhItem = null;
            }

            public Span2<ExactRational> Boundary => Span2<ExactRational>.Union(A.Position, B.Position, C.Position);
            public Span2<double> BoundaryD => Span2<double>.Union(A.PositionD, B.PositionD, C.PositionD);

            /// <summary>
            /// Evaluated lazily, and each step throws through GetEdgeTo if that edge has already
            /// been removed.
            /// </summary>
            public IEnumerable<Edge> Edges {
                get {
                    yield return A.GetEdgeTo(B);
                    yield return B.GetEdgeTo(C);
                    yield return C.GetEdgeTo(A);
                }
            }

            public Triangle(VertexHandle a, VertexHandle b, VertexHandle c) {
                A = a;
                B = b;
                C = c;
            }

            public void ValidateEdgesExist() {
                if (!A.HasEdgeTo(B)) {
                    throw new InvalidOperationException();
                }
                if (!B.HasEdgeTo(C)) {
                    throw new InvalidOperationException();
                }
                if (!C.HasEdgeTo(A)) {
                    throw new InvalidOperationException();
                }
            }

            public bool HasVertex(VertexHandle vertex) {
                return vertex == A || vertex == B || vertex == C;
            }

            /// <summary>
            /// Checks membership in either order, for example (B,C,A) matches a triangle stored as
            /// (A,B,C).
            /// </summary>
            public bool HasVertices(VertexHandle a, VertexHandle b, VertexHandle c) {
                if (a == A || a == B || a == C) {
                    if (b == A || b == B || b == C) {
                        return c == A || c == B || c == C;
                    }
                }
                return false;
            }

            public bool HasVertices(Triangle triangle) {
                return HasVertices(triangle.A, triangle.B, triangle.C);
            }

            /// <summary>
            /// Returns the vertex that is neither v0 nor v1, which for two vertices of the triangle
            /// is the one opposite their edge.
            /// </summary>
            public VertexHandle GetLastVertex(VertexHandle v0, VertexHandle v1) {
                if (A != v0 && A != v1) {
                    return A;
                }
                if (B != v0 && B != v1) {
                    return B;
                }
                if (C != v0 && C != v1) {
                    return C;
                }
                throw new InvalidOperationException("Triangle does not contain the two vertices");
            }
        }

        /// <summary>
        /// Read-only view handed to callers, so the adjacency lists of the private vertex type are
        /// not exposed.
        /// </summary>
        public interface IVertexHandle {
            Vec2<ExactRational> Position { get; }
            TVertex Vertex { get; }
            bool IsBoundaryVertex { get; }
        }
    }
}
