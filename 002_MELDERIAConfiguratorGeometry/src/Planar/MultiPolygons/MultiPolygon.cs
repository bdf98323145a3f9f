using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Numerics;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Collections;
using MELDERIA.Configurator.Geometry.Indexing;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Planar.Computation;
using MELDERIA.Configurator.Geometry.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Planar
{
    [JsonConverter(typeof(MultiPolygonJsonConverterFactory))]
    public sealed class MultiPolygon<TVertex, TScalar> : IReadOnlyList<Polygon<TVertex, TScalar>>
        where TVertex : struct, IVertex2<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar> {
        public readonly GeometryCache Cache = new();

        public static readonly GeometryCacheKey<Span2<double>> Key_BoundsDbl = new();
        public static readonly GeometryCacheKey<bool> Key_IsClockwise = new();
        public static readonly GeometryCacheKey<bool> Key_IsCounterClockwise = new();

        public ImmutableArray<Polygon<TVertex, TScalar>> Polygons { get; }

        public IEnumerable<LinearRing<TVertex, TScalar>> Rings => Polygons.SelectMany(p => p.Rings);

        /// <summary>
        /// All() is true for zero polygons, but the constructors never allow an empty array.
        /// </summary>
        public bool IsClockwise() => Cache.Get(this, Key_IsClockwise, owner => owner.Polygons.All(p => p.IsClockwise()));

        public bool IsCounterClockwise() => Cache.Get(this, Key_IsCounterClockwise, owner => owner.Polygons.All(p => p.IsCounterClockwise()));

        public MultiPolygon<TVertex, TScalar> AsClockwise(bool clockwise) {
            if (clockwise) {
                // If the orientation already matches, this is returned without building new
                // polygons.
                if (IsClockwise()) {
                    return this;
                }
            } else {
                if (IsCounterClockwise()) {
                    return this;
                }
            }

            var contours = Polygons.SelectToImmutableArray(p => p.AsClockwise(clockwise));

            // If each polygon returned its own instance, this instance is reused and keeps its
            // cache.
            if (contours.SequenceEqual(Polygons, ReferenceEquals)) {
                return this;
            }

            var result = new MultiPolygon<TVertex, TScalar>(contours);
            // The new result's orientation is known from the request, so it is stored up front to
            // spare a walk over every polygon later.
            result.Cache.Set(Key_IsClockwise, clockwise);
            result.Cache.Set(Key_IsCounterClockwise, !clockwise);

            return result;
        }

        public MultiPolygon<TVertex, TScalar> AsClockwise() => AsClockwise(true);

        public MultiPolygon<TVertex, TScalar> AsCounterClockwise() => AsClockwise(false);

        /// <summary>
        /// Unlike the constructor, the Create overloads return null instead of throwing for null or
        /// empty input.
        /// </summary>
        public static MultiPolygon<TVertex, TScalar>? Create(IEnumerable<Polygon<TVertex, TScalar>>? polygons) {
            if (polygons == null) {
                return null;
            }

            var arr = polygons.ToImmutableArray();

            if (arr.Length == 0) {
                return null;
            }

            return new MultiPolygon<TVertex, TScalar>(arr);
        }

        public static MultiPolygon<TVertex, TScalar>? Create(IReadOnlyList<Polygon<TVertex, TScalar>>? polygons) {
            if (polygons == null) {
                return null;
            }

            if (polygons.Count == 0) {
                return null;
            }

            return new MultiPolygon<TVertex, TScalar>(polygons.ToImmutableArray());
        }

        public static MultiPolygon<TVertex, TScalar>? Create(ImmutableArray<Polygon<TVertex, TScalar>> polygons) {
            // IsDefaultOrEmpty also covers a default (uninitialised) array, which the constructor
            // could not take.
            if (polygons.IsDefaultOrEmpty) {
                return null;
            }


            return new MultiPolygon<TVertex, TScalar>(polygons);
        }

        public MultiPolygon(Polygon<TVertex, TScalar> polygon) {
            Polygons = [polygon];
        }

        /// <summary>
        /// A default ImmutableArray throws on Length before this check is reached; only a real
        /// empty array gets the ArgumentException.
        /// </summary>
        public MultiPolygon(ImmutableArray<Polygon<TVertex, TScalar>> polygons) {
            if (polygons.Length == 0) {
                throw new ArgumentException("Must contain at least one polygon.");
            }

            Polygons = polygons;
        }

        /// <summary>
        /// Whether any polygon of this polygon intersects any polygon of the other polygon.
        /// </summary>
        /// <param name="other">The rhs of the intersection.</param>
        /// <param name="otherTransform">The transform to apply to the rhs vertices before comparing.</param>
        /// <param name="outIntersectionPoints">The optional list to receive all intersection points.</param>
        /// <returns>Whether any intersection of any combination of polygons was found, or the list of intersection points is non-empty.</returns>
        public bool Intersects(
            MultiPolygon<TVertex, TScalar> other,
            IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>? otherTransform,
            IList<Vec2<TScalar>>? outIntersectionPoints) {
            // fast bounds reject
            var bounds = Bounds;

            // The other bounds are moved into this polygon's space so both boxes can be
            // intersected; an empty overlap rules out any hit.
            var otherBounds = other.Bounds.TransformConservative(otherTransform);
            var joinedBounds = bounds.Intersection(otherBounds);

            if (joinedBounds == null) {
                return false;
            }

            // this is the main bottleneck for intersection queries
            // and a failed lookup can be significantly faster depending on how good the BVH is adapted to the data.
            // one ideal way to trade off time vs quality would be to have a two-level-BVH with FLANN at the top (finding clusters) 
            // and BVHs in each leaf for fine-grained search

            var otherInverseTransform = otherTransform?.Inverse();

            var bvhA = PolygonsBvh;
            var bvhB = other.PolygonsBvh;

            foreach (var ownPolygon in bvhA.QueryIntersects(joinedBounds.Value, true)) {
                var ownPolygonBounds = ownPolygon.Bounds;

                // bvhB holds the other polygons in their own untransformed coordinates, so this
                // polygon's box is mapped back through the inverse transform before querying it.
                var inverseOtherBoundsForOwn = ownPolygonBounds.TransformConservative(otherInverseTransform);

                foreach (var otherPolygon in bvhB.QueryIntersects(inverseOtherBoundsForOwn, true)) {
                    bool intersects = ownPolygon.Intersects(otherPolygon, otherTransform, outIntersectionPoints);

                    // With a list supplied, every candidate pair must be visited to gather all
                    // points, so the early exit only applies without a list.
                    if (intersects && outIntersectionPoints == null) {
                        return true;
                    }
                }
            }

            // When a list is passed, the result is decided by its count, so points already in the
            // list on entry also make this return true.
            if (outIntersectionPoints != null && outIntersectionPoints.Count > 0) {
                return true;
            }

            return false;
        }

        public bool ContainsPoint(in Vec2<TScalar> point) {
            foreach (var polygon in Polygons) {
                if (polygon.ContainsPoint(point)) {
                    return true;
                }
            }

            return false;
        }

        public MultiPolygon<TVertex, TScalar> RemoveStraightLineVertices(Angle<TScalar> angleTolerance) {
            var polygons = ImmutableArray.CreateBuilder<Polygon<TVertex, TScalar>>(Polygons.Length);

            foreach (var polygon in Polygons) {
                polygons.Add(polygon.RemoveStraightLineVertices(angleTolerance));
            }

            // The original instance is kept when no polygon changed, so its cache and BVH stay
            // usable.
            if (polygons.SequenceEqual(Polygons, ReferenceEqualityComparer.Instance)) {
                return this;
            }

            return new MultiPolygon<TVertex, TScalar>(polygons.MoveToImmutable());
        }

        public MultiPolygon<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>()
            where TOtherVertex : struct, IVertex2<TOtherVertex, TOtherScalar>
            where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar> {
            // With a matching vertex type no conversion is needed and this same instance is
            // returned. The cast through object is required because the compiler cannot relate the
            // two type parameter sets.
            if (typeof(TOtherVertex) == typeof(TVertex)) {
                return (MultiPolygon<TOtherVertex, TOtherScalar>)(object)this;
            }

            return new MultiPolygon<TOtherVertex, TOtherScalar>(Polygons.SelectToImmutableArray(p => p.Cast<TOtherVertex, TOtherScalar>()));
        }

        /// <summary>
        /// Only shell vertices are fed to the hull; hole vertices are never considered.
        /// </summary>
        public ConvexRing<TVertex, TScalar> ConvexHull() {
            return ConvexHullCalculator
                .SimpleIterativeCCW<TVertex, TScalar>(Polygons.Select(p => p.Shell).SelectMany(s => s.Vertices));
        }

        public MultiPolygon<TVertex, TScalar> Translate(in Vec2<TScalar> translation) {
            // Lambdas cannot capture an 'in' parameter, so it is copied to a local first.
            var tran = translation;

            return new MultiPolygon<TVertex, TScalar>(
                Polygons.SelectToImmutableArray(p => p.Translate(tran), true));
        }

        public MultiPolygon<TVertex, TScalar> Transform(in AffineTransform2<TScalar> transform) {
            if (transform.HasOnlyTranslation) {
                // Copied to a local for the same reason: 'transform' is an 'in' parameter and
                // cannot be captured.
                var tran = transform.Translation;

                return new MultiPolygon<TVertex, TScalar>(
                    Polygons.SelectToImmutableArray(p => p.Translate(tran), true));
            } else {
                // A copy of the whole transform, because the lambda cannot capture the 'in'
                // parameter.
                var tran = transform;

                return new MultiPolygon<TVertex, TScalar>(
                    Polygons.SelectToImmutableArray(p => p.Transform(tran), true));
            }
        }

        /// <summary>
        /// A null transform returns this instance unchanged rather than a copy.
        /// </summary>
        public MultiPolygon<TVertex, TScalar> Transform(ITransform<Vec2<TScalar>, Vec2<TScalar>>? transform, bool useParallel) => transform == null ? this : new MultiPolygon<TVertex, TScalar>(Polygons.SelectToImmutableArray(p => p.Transform(transform), useParallel));

        [return: NotNullIfNotNull(nameof(polygon))]
        public static implicit operator MultiPolygon<TVertex, TScalar>? (Polygon<TVertex, TScalar>? polygon) {
            if (polygon == null) {
                return null;
            }

            return new MultiPolygon<TVertex, TScalar>([polygon]);
        }

        [return: NotNullIfNotNull(nameof(shell))]
        public static implicit operator MultiPolygon<TVertex, TScalar>? (LinearRing<TVertex, TScalar>? shell) {
            if (shell == null) {
                return null;
            }

            return new MultiPolygon<TVertex, TScalar>([new Polygon<TVertex, TScalar>(shell)]);
        }

        /// <summary>
        /// Null when the edges form no polygon, since the constructor rejects an empty array.
        /// </summary>
        public static MultiPolygon<TVertex, TScalar>? FromEdges(IEnumerable<LineSegment<TVertex, TScalar>> edges) {
            var polygons = edges
                .CreateRings(true)
                .CreatePolygonsCCW()
                .ToImmutableArray();

            if (polygons.Length == 0) {
                return null;
            }

            return new MultiPolygon<TVertex, TScalar>(polygons);
        }

        /// <summary>
        /// Slices a polygon with a ray. This might be slightly imprecise at the split-point (since a continuous intersector must be used to get
        /// the exact intersection points) - thus it can be wise to afterwards cut the parts off by something that is orthogonal to the ray.
        /// </summary>
        /// <param name="splitRay">The ray to split at.</param>
        /// <param name="wantNeg">Whether the left split part should be returned.</param>
        /// <param name="wantPos">Whether the right split part should be returned.</param>
        /// <param name="useSeparatingAxisChecks">Whether broadphases and cheap separating axis theorem (SAT) checks should be uses before narrowphases (e.g. Segment-Segment intersection detection).
        /// This greatly speeds up processing, as calculations are rejected early. However, in some cases this can cause problems, as they break local convexity properties.
        /// So a polygon with a huge number of kinks should disable this, so that it also has a chance to be detected.</param>
        /// <returns>The two parts of the split or <see langword="null"/> if the split operation hit degeneracies; <see langword="default"/> if the counterpart of a split was not requested.</returns>
        public (MultiPolygon<TVertex, TScalar>? NegSlice, MultiPolygon<TVertex, TScalar>? PosSlice) Slice(Ray2<TScalar> splitRay, bool wantNeg, bool wantPos, bool useSeparatingAxisChecks) {
            // The lists are allocated only once a piece arrives. A side with no pieces stays null,
            // and Create turns that into a null slice.
            List<Polygon<TVertex, TScalar>>? negSlices = null;
            List<Polygon<TVertex, TScalar>>? posSlices = null;

            foreach (Polygon<TVertex, TScalar> p in Polygons) {
                var (negSlice, posSlice) = p.Slice(splitRay, wantNeg, wantPos, useSeparatingAxisChecks);

                if (negSlice != null) {
                    if (negSlices == null) {
                        negSlices = new List<Polygon<TVertex, TScalar>>();
                    }
                    negSlices.AddRange(negSlice);
                }

                if (posSlice != null) {
                    if (posSlices == null) {
                        posSlices = new List<Polygon<TVertex, TScalar>>();
                    }
                    posSlices.AddRange(posSlice);
                }
            }

            // Create returns null for null or empty lists, so each side is either null or holds at
            // least one polygon.
            return (Create(negSlices), Create(posSlices));
        }

        private IEnumerable<LineSegment<TVertex, TScalar>> Edges() => Polygons.SelectMany(polygon => polygon.Edges());

        public IEnumerator<Polygon<TVertex, TScalar>> GetEnumerator() => ((IReadOnlyList<Polygon<TVertex, TScalar>>)Polygons).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public int Count => Polygons.Length;
        public int VertexCount => Polygons.Sum(p => p.VertexCount);
        public Polygon<TVertex, TScalar> this[int index] => Polygons[index];

        private BvhNode<Span2<TScalar>, Polygon<TVertex, TScalar>>? lazyPolygonsBvh;

        /// <summary>
        /// Built once on first use from the untransformed polygon bounds. There is no locking, so
        /// racing threads may each build a tree and the last write wins.
        /// </summary>
        public BvhNode<Span2<TScalar>, Polygon<TVertex, TScalar>> PolygonsBvh => lazyPolygonsBvh ?? (lazyPolygonsBvh = BvhConstruction.Create(Polygons, p => p.Bounds, 4));

        /// <summary>
        /// Static lambda; the instance arrives as 'owner', so nothing is captured per call.
        /// </summary>
        public Span2<double> BoundsDbl => Cache.Get(this, Key_BoundsDbl, static owner =>
        {
            // Starting from the inverse-infinite span, the first Union yields exactly that
            // polygon's bounds.
            var bounds = Span2<double>.InverseInfinity;

            foreach (var polygon in owner.Polygons) {
                var polygonBoundsDbl = polygon.BoundsDbl;
                bounds = bounds.Union(polygonBoundsDbl);
            }

            return bounds;
        });

        public Span2<TScalar> Bounds {
            get {
                if (lazyBounds == null) {
                    var bounds = Span2<TScalar>.InverseInfinity;

                    foreach (var polygon in Polygons) {
                        var polygonBounds = polygon.Bounds;
                        bounds = bounds.Union(polygonBounds);
                    }

                    lazyBounds = new(bounds);
                }

                return lazyBounds.Value;
            }
        }

        private LazyValueBox<Span2<TScalar>>? lazyBounds;
    }
}
