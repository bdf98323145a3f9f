/*
 * Builds a polygon mesh face by face and runs boolean union, clipping and slicing against other
 * meshes. Faces are stored in one dynamic bounding-volume hierarchy. Each face is keyed by its
 * epsilon-expanded bounds, and a face is removed by clearing its item's Inserted flag. Union and
 * Clip first check that the other mesh is closed. They then call the private clip routine through
 * an operand interface, which lets a finished mesh and another builder be queried the same way.
 * New and changed faces go back in through InsertFace, which can rebuild vertex normals and close
 * cracks at T-junctions.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Numerics;

using MELDERIA.Configurator.Geometry.Indexing;
using MELDERIA.Configurator.Geometry.Meshes.Csg;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Meshes;

    public sealed partial class PolygonalMeshBuilder3<TVertex, TScalar>
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        /// <summary>
        /// Only faces whose epsilon-expanded double bounds overlap a query box come back from this
        /// tree, so every query below works on a small candidate set rather than the whole mesh.
        /// </summary>
        private readonly Span3DynamicBvh<double, Polygon3<TVertex, TScalar>> facesBvh = new()
        {
            MaxChildCount = 6,
        };

        public PolygonalMeshBuilder3()
        {
        }

        /// <summary>
        /// Faces are inserted as given: their vertex normals stay unchanged and no vertices are
        /// added to close T-junctions.
        /// </summary>
        public PolygonalMeshBuilder3(IEnumerable<Polygon3<TVertex, TScalar>> faces)
        {
            foreach (var face in faces)
            {
                this.InsertFace(face, applyNormals: false, closeHoles: false);
            }
        }

        public PolygonalMeshBuilder3(PolygonalMesh3<TVertex, TScalar> mesh)
        {
            foreach (var face in mesh.Faces)
            {
                this.InsertFace(face, applyNormals: false, closeHoles: false);
            }
        }

        /// <summary>
        /// Perform a boolean union operation between this mesh and the supplied mesh, combining their volumes into one.
        /// The supplied mesh must be closed.
        /// </summary>
        public void Union(PolygonalMesh3<TVertex, TScalar> other)
        {
            if (!other.IsClosed)
            {
                throw new ArgumentException("Mesh must be closed", nameof(other));
            }

            // An empty builder has nothing to clip, so the union is just a copy of the other
            // mesh's faces.
            if (this.facesBvh.InsertedItemCount == 0)
            {
                foreach (var face in other.Faces)
                {
                    this.InsertFace(face, applyNormals: false, closeHoles: false);
                }

                return;
            }

            // A builder copy of the other mesh, so its faces can be clipped without changing the
            // input mesh.
            var clipperMesh = new PolygonalMeshBuilder3<TVertex, TScalar>(other.Faces);

            // This runs before this mesh is clipped, so the other mesh's faces are tested against
            // this mesh's original surface and only the parts outside it are kept.
            clipperMesh.InternalClipNoClose(this,
                keepContained: false,
                keepOutside: true,
                keepProximitySame: false,
                keepProximityOpposite: false);

            // Now the pieces of this mesh that lie inside the other mesh are dropped, keeping the
            // outside pieces.
            this.InternalClipNoClose(other,
                keepContained: false,
                keepOutside: true,
                keepProximitySame: true,
                keepProximityOpposite: false);

            // The other mesh's outside pieces are added with rebuilt normals, and their vertices
            // are threaded into the edges of the faces they touch.
            foreach (var face in clipperMesh.facesBvh.Values)
            {
                this.InsertFace(face, applyNormals: true, closeHoles: true);
            }
        }

        /// <summary>
        /// Perform a boolean union operation between this mesh and the supplied collection of mesh, combining their volumes into one.
        /// The supplied meshes must be closed.
        /// </summary>
        public void Union(IEnumerable<PolygonalMesh3<TVertex, TScalar>> meshes)
        {
            foreach (var item in meshes)
            {
                this.Union(item);
            }
        }

        /// <summary>
        /// Clip all faces in this mesh to the supplied clipper mesh. The supplied mesh is expected to be closed.
        /// </summary>
        private void InternalClipNoClose(
            PolygonalMesh3<TVertex, TScalar> clipperMesh,
            bool keepContained,
            bool keepOutside,
            bool keepProximitySame,
            bool keepProximityOpposite)
        {
            // This overload requires a closed mesh; the builder overload below does not check
            // closedness.
            if (!clipperMesh.IsClosed)
            {
                throw new ArgumentException("Clipper mesh must be closed", nameof(clipperMesh));
            }

            if (this.facesBvh.InsertedItemCount == 0)
            {
                return;
            }

            this.InternalClipNoClose(new PolygonalMesh3BooleanOperand(clipperMesh),
                keepContained, keepOutside, keepProximitySame, keepProximityOpposite);
        }

        /// <summary>
        /// Clip all faces in this mesh to the supplied clipper mesh. The supplied mesh is expected to be closed.
        /// </summary>
        private void InternalClipNoClose(
            PolygonalMeshBuilder3<TVertex, TScalar> clipperMesh,
            bool keepContained,
            bool keepOutside,
            bool keepProximitySame,
            bool keepProximityOpposite)
        {
            if (this.facesBvh.InsertedItemCount == 0)
            {
                return;
            }

            this.InternalClipNoClose(new PolygonalMeshBuilder3BooleanOperand(clipperMesh),
                keepContained, keepOutside, keepProximitySame, keepProximityOpposite);
        }


        /// <summary>
        /// Clip all faces in this mesh to the supplied clipper mesh.
        /// </summary>
        private void InternalClipNoClose(
            IBooleanOperationOperand clipperMesh,
            bool keepContained,
            bool keepOutside,
            bool keepProximitySame,
            bool keepProximityOpposite)
        {
            // Exactly one of keepContained and keepOutside must be set. For example, true/true and
            // false/false both throw.
            if (keepContained == keepOutside)
            {
                throw new ArgumentException($"{nameof(keepContained)} and {nameof(keepOutside)} cannot both be true or false", nameof(keepContained));
            }

            if (this.facesBvh.InsertedItemCount == 0)
            {
                return;
            }

            // Test if bounding boxes intersect.

            var clipperBounds = clipperMesh.BoundsDblEpsilon;
            // If the bounds do not meet, no face can be cut and the mesh stays as it is.
            if (!clipperBounds.Intersects(this.facesBvh.Bounds, true))
            {
                return;
            }

            List<AbstractDynamicBvh<Span3<double>, Polygon3<TVertex, TScalar>>.Item> intersectingItems;

            // Only faces overlapping the clipper's bounds are examined; every other face stays in
            // the tree untouched, whatever the flags are.
            intersectingItems = this.facesBvh.QueryItemsOverlap(clipperMesh.BoundsDblEpsilon, includeEdgeTouch: true).ToList();

            // With keepContained the whole tree is emptied, so only faces re-added from keepFaces
            // below survive.
            if (keepContained)
            {
                // Remove all items entirely
                this.facesBvh.Clear();
            }
            else
            {
                // Detach faces that intersect the clipper boundary; pieces of them are returned to this mesh below.

                intersectingItems = this.facesBvh.QueryItemsOverlap(clipperMesh.BoundsDblEpsilon, includeEdgeTouch: true).ToList();
                // Detached rather than deleted: the items are still processed in the parallel
                // loop, and only the pieces they yield are inserted again.
                foreach (var item in intersectingItems)
                {
                    item.Inserted = false;
                }
            }

            // A thread-safe bag, because the loop body runs on several threads. The tree itself is
            // changed only after the loop, on one thread.
            var keepFaces = new ConcurrentBag<Polygon3<TVertex, TScalar>>();

            // Each worker gets its own InternalClipNoCloseParallelLocals, which is reused and
            // cleared for every face it handles, so the sets and lists are not reallocated per
            // face.
            Parallel.ForEach(
            intersectingItems,
            () => new InternalClipNoCloseParallelLocals(),
            (AbstractDynamicBvh<Span3<double>, Polygon3<TVertex, TScalar>>.Item item, ParallelLoopState ls, InternalClipNoCloseParallelLocals locals) =>
            {
                var faceToSlice = item.Value;

                // Holds the positions of the face being cut, which is what PointIntersectionCount
                // compares clipper faces and slice pieces against.
                var faceToSliceVerticesSet = locals.faceToSliceVerticesSet;
                faceToSliceVerticesSet.Clear();
                faceToSliceVerticesSet.UnionWith(faceToSlice.Positions);

                var remaining = locals.remaining;
                var remainingTemp = locals.remainingTemp;
                remaining.Clear();
                remainingTemp.Clear();
                var sliced = false;

                // The clipper faces considered are the ones whose bounds overlap this face's
                // epsilon bounds.
                foreach (var poly3 in clipperMesh.QueryFaces(faceToSlice.BoundsDblEpsilon))
                {
                    // A clipper face counts as cutting this face only when PointIntersectionCount
                    // against the face's positions is nonzero.
                    if (poly3.PointIntersectionCount(faceToSliceVerticesSet) == 0)
                    {
                        continue; // not sliced
                    }

                    sliced = true;
                    // This splits the face by the clipper face. A piece with a zero count is kept
                    // as it is; any other piece is split again by the clipper face.
                    var sliceReportA = CsgPolygonBoolean3<TVertex, TScalar>.SlicePolygon(faceToSlice, poly3);
                    foreach (var poly in sliceReportA.PolygonsRemaining)
                    {
                        if (poly.PointIntersectionCount(faceToSliceVerticesSet) == 0)
                        {
                            remainingTemp.Add(poly);
                            continue; // not sliced
                        }

                        // Slice the slice
                        var sliceA2 = CsgPolygonBoolean3<TVertex, TScalar>.SlicePolygon(poly3, poly);
                        foreach (var poly2 in sliceA2.PolygonsRemaining)
                        {
                            // Pieces from the second split that are planar and coplanar with the
                            // first piece go to remainingTemp, which is what gets returned to the
                            // mesh.
                            if (poly.IsPlanarAndCoplanar(poly2))
                            {
                                remainingTemp.Add(poly2);
                            }
                            else
                            {
                                remaining.Add(poly2);
                            }
                        }
                    }
                }

                // A face no clipper face cut lies wholly on one side, so one interior point
                // decides it: it is kept only for keepOutside and only if the clipper does not
                // contain that point.
                if (!sliced && keepOutside && !clipperMesh.ContainsPoint(faceToSlice.AnyDeepContainedPoint))
                {
                    keepFaces.Add(faceToSlice);
                }

                // The pieces are 2D polygons in the face's plane, so they are lifted back to 3D
                // using the original face's plane and tag.
                foreach (var poly in remainingTemp)
                {
                    // Return the face.
                    keepFaces.Add(poly.ConvertTo3D(vertex => vertex.Vertex, faceToSlice.Plane, faceToSlice.Tag));
                }

                return locals;
            },
            (InternalClipNoCloseParallelLocals l) => { });

            // Inserting with hole closing after the loop threads the new cut vertices into the
            // edges of the neighbouring faces.
            foreach (var face in keepFaces)
            {
                this.InsertFace(face, applyNormals: true, closeHoles: true);
            }
        }

        /// <summary>
        /// Per-worker scratch collections for the parallel clip loop; one worker uses an instance
        /// at a time.
        /// </summary>
        private sealed class InternalClipNoCloseParallelLocals
        {
            public readonly HashSet<Vec3<TScalar>> faceToSliceVerticesSet = [];
            public List<MELDERIA.Configurator.Geometry.Planar.Polygon<UVVertex3<TVertex, TScalar>, TScalar>> remaining = [];
            public List<MELDERIA.Configurator.Geometry.Planar.Polygon<UVVertex3<TVertex, TScalar>, TScalar>> remainingTemp = [];
        }

        /// <summary>
        /// Clip all faces in this mesh to the supplied clipper mesh.
        /// </summary>
        public void Clip(PolygonalMesh3<TVertex, TScalar> clipperMesh, bool closeHoles)
        {
            if (!clipperMesh.IsClosed)
            {
                throw new ArgumentException("Clipper mesh must be closed", nameof(clipperMesh));
            }

            if (this.facesBvh.InsertedItemCount == 0)
            {
                return;
            }

            // Test if bounding boxes intersect.

            var clipperBounds = clipperMesh.BoundsDblEpsilon;
            if (!clipperBounds.Intersects(this.facesBvh.Bounds, false))
            {
                return;
            }

            // When not null, holds the caps that are added after clipping to close the openings.
            PolygonalMeshBuilder3<TVertex, TScalar>? holesMesh = null;

            if (closeHoles)
            {
                var clipperMeshBuilder = new PolygonalMeshBuilder3<TVertex, TScalar>(clipperMesh.Faces);

                // The clipper's faces that lie inside this mesh are kept; these are the surfaces
                // that will seal the cut. This must run before this mesh is clipped, while this
                // mesh is still whole.
                clipperMeshBuilder.InternalClipNoClose(this,
                    keepContained: true, keepOutside: false, keepProximitySame: false, keepProximityOpposite: false);

                holesMesh = clipperMeshBuilder;
            }

            // Removes the parts of this mesh that lie inside the clipper mesh.
            this.InternalClipNoClose(clipperMesh,
                keepContained: false, keepOutside: true, keepProximitySame: false, keepProximityOpposite: true);

            if (holesMesh != null)
            {
                foreach (var face in holesMesh.Faces)
                {
                    // The caps are flipped so that their normals face the other way from the
                    // clipper's surface before they are added.
                    this.InsertFace(face.FlipNormal(), applyNormals: true, closeHoles: true);
                }
            }
        }

        /// <summary>
        /// Slice all faces in this mesh by the supplied mesh.
        /// </summary>
        public void SliceByMesh(PolygonalMesh3<TVertex, TScalar> mesh)
        {
            // Only faces of the other mesh that meet this builder's expanded bounds are used as
            // slicing faces. Each one cuts this mesh along its plane.
            var faces = mesh.FacesBvhDbl.QueryIntersects(this.facesBvh.Bounds.EpsilonExpand(8), true).ToList();
            foreach (var face in faces)
            {
                this.SliceIntersectingFaces(face);
            }
        }

        /// <summary>
        /// Clip all faces in this mesh by the supplied collection of meshes.
        /// </summary>
        public void Clip(IEnumerable<PolygonalMesh3<TVertex, TScalar>> meshes, bool closeHoles = true)
        {
            foreach (var item in meshes)
            {
                this.Clip(item, closeHoles);
            }
        }

        public void SliceIntersectingFaces(Polygon3<TVertex, TScalar> sliceFace)
        {
            List<AbstractDynamicBvh<Span3<double>, Polygon3<TVertex, TScalar>>.Item>? faces = null;
            // The overlapping faces that really intersect the slicing face are collected first, so
            // the tree is not changed while its query is still being enumerated.
            foreach (var item in this.facesBvh.QueryItemsOverlap(sliceFace.BoundsDblEpsilon, includeEdgeTouch: true))
            {
                if (item.Value.Intersects(sliceFace))
                {
                    (faces ??= new(4)).Add(item);
                }
            }

            // The list stays null when nothing intersects, so a slice that misses the mesh
            // allocates nothing.
            if (faces != null)
            {
                foreach (var item in faces)
                {
                    var face = item.Value;
                    IReadOnlyList<Polygon3<TVertex, TScalar>> remainingFront, remainingBack;
                    (remainingFront, remainingBack) = face.Slice(sliceFace.Plane, true, true);

                    // Replace the face unless slicing left exactly one piece.
                    if ((remainingFront?.Count ?? 0) + (remainingBack?.Count ?? 0) != 1)
                    {
                        // If slicing gives zero pieces, the face is removed and nothing replaces
                        // it. If it gives one piece, the original face is kept. If it gives two or
                        // more, the pieces replace the face.
                        item.Inserted = false;

                        if (remainingFront != null)
                        {
                            foreach (var poly in remainingFront)
                            {
                                this.InsertFace(poly, applyNormals: true, closeHoles: true);
                            }
                        }
                        if (remainingBack != null)
                        {
                            foreach (var poly in remainingBack)
                            {
                                this.InsertFace(poly, applyNormals: true, closeHoles: true);
                            }
                        }
                    }
                }
            }
        }

        internal (Polygon3<TVertex, TScalar> Face, Vec3<TScalar> Point)? GetFaceBySurfacePoint(Vec3<TScalar> point)
        {
            // The point is turned into a zero-size box and epsilon-expanded, so the tree query
            // returns faces whose bounds touch the point.
            var p = new Span3<TScalar>(point, point).Cast<double>().EpsilonExpand(8);
            foreach (var face in this.facesBvh.QueryValuesOverlap(
                p, includeEdgeTouch: true))
            {
                var plane = face.Plane;

                // The first face is returned whose plane holds the point and whose projected
                // polygon contains it; later matches are not looked at.
                if (plane.IsPointOnPlane(point) && face.ContainsProjectedPoint(point))
                {
                    return (face, point);
                }
            }

            // Null when no face holds the point.
            return default;
        }

        /// <summary>
        /// Creates a mesh from the faces of this builder, optionally handing over its BVH.
        /// </summary>
        public PolygonalMesh3<TVertex, TScalar> CreateMesh(bool transferBvh = false)
        {
            var r = new PolygonalMesh3<TVertex, TScalar>(this.facesBvh.Values);

            // With transferBvh, a static tree built from this one is cached on the mesh, so the
            // mesh does not have to build its own.
            if (transferBvh)
            {
                r.Cache.Set(PolygonalMesh3<TVertex, TScalar>.Key_FacesBvhDbl, this.facesBvh.CreateStaticBvh());
            }

            // The bounds are always cached, so the new mesh can read them without recomputing.
            r.Cache.Set(PolygonalMesh3<TVertex, TScalar>.Key_BoundsDbl, this.facesBvh.Bounds);

            return r;
        }

        public void RemoveFaces(Func<Polygon3<TVertex, TScalar>, bool> predicate)
        {
            // The matches are copied to a list first, so clearing Inserted does not change the
            // collection while it is being enumerated.
            this.facesBvh.Items.Where(i => predicate(i.Value)).ToList().ForEach(f => f.Inserted = false);
        }

        public IEnumerable<Polygon3<TVertex, TScalar>> Faces => this.facesBvh.Values;

        /// <summary>
        /// Adds a face. With applyNormals its vertices take the face's normal frame; with closeHoles the cracks at
        /// T-junctions are closed: the face's vertex positions are put into the edges of the faces around it that they lie
        /// on, and theirs into the face's.
        /// </summary>
        public void InsertFace(Polygon3<TVertex, TScalar> face, bool applyNormals, bool closeHoles)
        {
            // Every vertex gets the face plane's unit normal and its default U and V axes.
            // NormalizeOrThrow throws for a face whose normal has zero length.
            if (applyNormals)
            {
                var planeUV = face.DefaultPlaneUV;
                var normal = (Vec3<TScalar>)face.Plane.Normal.NormalizeOrThrow();
                face = face.ModifyVerticesInPlace(v => TVertex.Create(v.Position, normal, planeUV.U, planeUV.V));
            }

            if (closeHoles)
            {
                // The overlapping items are copied to a list first, because item values are
                // replaced inside the loop.
                foreach (var item in this.facesBvh.QueryItemsOverlap(face.BoundsDblEpsilon, includeEdgeTouch: true).ToList())
                {
                    var other = item.Value;
                    var expanded = other;
                    // The new face's positions are threaded into the edges of each overlapping
                    // face.
                    foreach (var position in face.Positions)
                        expanded = ExpandFaceShellAtPosition(expanded, position);
                    item.Value = expanded; // a vertex put into an edge leaves the bounds as they are

                    // Then the neighbour's original positions are threaded into the new face, so
                    // both sides of a shared edge end up with the same vertices.
                    foreach (var position in other.Positions)
                        face = ExpandFaceShellAtPosition(face, position);
                }
            }

            // The face is stored under its epsilon-expanded double bounds, which is what every
            // overlap query above matches against.
            this.facesBvh.Insert(face.BoundsDblEpsilon, face);
        }

        /// <summary>
        /// The ring with a vertex inserted at the position if that lies inside one of its edges; the ring itself otherwise.
        /// </summary>
        internal static LinearRing3<TVertex, TScalar> ExpandRingAtPosition(LinearRing3<TVertex, TScalar> ring, Vec3<TScalar> position)
        {
            // An existing vertex at the position is kept, so inserting the same position twice
            // adds only one vertex.
            if (ring.HasVertexAt(position))
            {
                return ring;
            }

            // The last edge wraps from the final vertex back to vertex 0.
            for (var i = 0; i < ring.Count; i++)
            {
                var a = ring[i].Position;
                var b = ring[(i + 1) % ring.Count].Position;
                var ab = b - a;
                var ap = position - a;
                var t = ap.Dot(ab);
                // The position lies on edge ab when the cross product is exactly zero and its
                // projection t lies strictly between 0 and |ab|². For example, a=(0,0,0),
                // b=(2,0,0), p=(1,0,0) gives t=2 and |ab|²=4, so it is inserted. The endpoints
                // themselves give t=0 and t=4 and are rejected.
                if (ab.Cross(ap).IsZero && t > TScalar.Zero && t < ab.LengthSqr())
                {
                    var planeUV = ring.DefaultPlaneUV;
                    var normal = (Vec3<TScalar>)ring.Plane.Normal.NormalizeOrThrow();
                    // The new vertex goes between the edge's two endpoints and takes the ring
                    // plane's normal and U and V axes.
                    return ring.InsertAt(i + 1, TVertex.Create(position, normal, planeUV.U, planeUV.V));
                }
            }

            return ring;
        }

        internal static Polygon3<TVertex, TScalar> ExpandFaceShellAtPosition(
            Polygon3<TVertex, TScalar> polygon, Vec3<TScalar> vertexPosition)
        {
            // A position off the polygon's plane cannot lie on any of its edges, so the polygon is
            // returned unchanged.
            if (!polygon.Plane.IsPointOnPlane(vertexPosition))
            {
                return polygon;
            }

            var newPolygonShell = ExpandRingAtPosition(polygon.Shell, vertexPosition);

            ImmutableArray<LinearRing3<TVertex, TScalar>> srHoles;

            if (polygon.Holes.IsDefaultOrEmpty)
            {
                srHoles = [];
            }
            else
            {
                var newPolygonHolesBuilder = ImmutableArray.CreateBuilder<LinearRing3<TVertex, TScalar>>(
                    initialCapacity: polygon.Holes.Length);

                foreach (var ring in polygon.Holes)
                {
                    newPolygonHolesBuilder.Add(ExpandRingAtPosition(ring, vertexPosition));
                }

                srHoles = newPolygonHolesBuilder.MoveToImmutable();
            }

            // Rings are compared by reference, because ExpandRingAtPosition returns the same ring
            // when it inserts nothing. The same polygon instance is returned when nothing changed.
            if (newPolygonShell != polygon.Shell ||
                !srHoles.SequenceEqual(polygon.Holes, ReferenceEquals))
            {
                return new Polygon3<TVertex, TScalar>(newPolygonShell, srHoles, polygon.Tag);
            }
            else
            {
                return polygon;
            }
        }

        /// <summary>
        /// Adapts a finished mesh to the clip routine, using its cached bounds, its face tree and
        /// its containment test.
        /// </summary>
        private class PolygonalMesh3BooleanOperand : IBooleanOperationOperand
        {
            private readonly PolygonalMesh3<TVertex, TScalar> mesh;

            public PolygonalMesh3BooleanOperand(PolygonalMesh3<TVertex, TScalar> mesh)
            {
                this.mesh = mesh;
            }

            public Span3<double> BoundsDbl => this.mesh.BoundsDbl;

            public Span3<double> BoundsDblEpsilon => this.mesh.BoundsDblEpsilon;

            public IEnumerable<Polygon3<TVertex, TScalar>> QueryFaces(Span3<double> bounds) =>
                this.mesh.FacesBvhDbl.QueryIntersects(bounds, true);

            public bool ContainsPoint(Vec3<TScalar> point) =>
                this.mesh.ContainsPoint(point);

            public Polygon3<TVertex, TScalar>? TryGetFaceBySurfacePoint(Vec3<TScalar> point) =>
                PolygonalMesh3<TVertex, TScalar>.TryGetFaceBySurfacePoint(this.mesh.FacesBvhDbl, point);
        }

        /// <summary>
        /// Adapts a builder to the clip routine by querying its live dynamic tree. The bounds are
        /// epsilon-expanded here, matching BoundsDblEpsilon on meshes.
        /// </summary>
        private class PolygonalMeshBuilder3BooleanOperand : IBooleanOperationOperand
        {
            private readonly PolygonalMeshBuilder3<TVertex, TScalar> mesh;

            public PolygonalMeshBuilder3BooleanOperand(PolygonalMeshBuilder3<TVertex, TScalar> mesh)
            {
                this.mesh = mesh;
            }

            public Span3<double> BoundsDbl => this.mesh.facesBvh.Bounds.Cast<double>();

            public Span3<double> BoundsDblEpsilon => this.mesh.facesBvh.Bounds.Cast<double>().EpsilonExpand(8);

            public IEnumerable<Polygon3<TVertex, TScalar>> QueryFaces(Span3<double> bounds) =>
                this.mesh.facesBvh.QueryValuesOverlap(bounds, includeEdgeTouch: true);

            public bool ContainsPoint(Vec3<TScalar> point) =>
                PolygonalMesh3<TVertex, TScalar>.InternalContainsPoint(this.mesh.facesBvh, point);

            public Polygon3<TVertex, TScalar>? TryGetFaceBySurfacePoint(Vec3<TScalar> point) =>
                PolygonalMesh3<TVertex, TScalar>.TryGetFaceBySurfacePoint(this.mesh.facesBvh, point);
        }

        /// <summary>
        /// The queries the clip routine needs from a clipper: bounds, the faces near a box, point
        /// containment and finding a face by a point on the surface.
        /// </summary>
        private interface IBooleanOperationOperand
        {
            public Span3<double> BoundsDbl { get; }

            public Span3<double> BoundsDblEpsilon { get; }

            public IEnumerable<Polygon3<TVertex, TScalar>> QueryFaces(Span3<double> bounds);

            public bool ContainsPoint(Vec3<TScalar> point);

            public Polygon3<TVertex, TScalar>? TryGetFaceBySurfacePoint(Vec3<TScalar> point);
        }
    }
