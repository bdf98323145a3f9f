/*
 * Computes a mesh's vertex normals by blending the normals of the faces that meet at each vertex
 * position. A first pass goes over every ring vertex of every face, shell and holes. It records
 * the ring's normal and a signed angle weight under the vertex position. A second pass rebuilds
 * each ring. For every vertex it sums the weighted normals of the adjacent entries within the
 * angle tolerance and hands the unnormalized sum to the caller's function.
 */
using System.Numerics;

using MELDERIA.Configurator.Geometry.Collections;

namespace MELDERIA.Configurator.Geometry.Meshes;

public static class PolygonalMeshNormalsCalculator
{
    public static PolygonalMesh3<TVertex, TScalar> CalculateNormals<TVertex, TScalar>(
        PolygonalMesh3<TVertex, TScalar> inputMesh, Angle<double> angleTolerance,
        Func<TVertex, Vec3<double>, TVertex> applyNormalFunc)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>

    {
        // The map is keyed by exact vertex position, so faces share a vertex only when their
        // positions are equal as dictionary keys.
        var adjacentFacesByVertexPosition = new Dictionary<Vec3<TScalar>, List<AdjacentFace>>();

        foreach (Polygon3<TVertex, TScalar> face in inputMesh.Faces)
        {
            AccumulateRing(face.Shell);
            foreach (var hole in face.Holes)
            {
                AccumulateRing(hole);
            }
        }

        var faces = inputMesh.Faces.SelectToImmutableArray(ApplyNormalsToFace, true);
        return new PolygonalMesh3<TVertex, TScalar>(faces);

        Polygon3<TVertex, TScalar> ApplyNormalsToFace(Polygon3<TVertex, TScalar> face)
        {
            return new Polygon3<TVertex, TScalar>(
                    ApplyNormalsToRing(face.Shell),
                    face.Holes.SelectToImmutableArray(ApplyNormalsToRing, false),
                    face.Tag);
        }

        void AccumulateRing(LinearRing3<TVertex, TScalar> ring)
        {
            var faceNormal = ring.ComputeNormal().Cast<double>();

            var positions = ring.RVertices.SelectToImmutableArray(v => v.Position.Cast<double>());

            for (var i = 0; i < positions.Length; i++)
            {
                var lastV = positions[i == 0 ? positions.Length - 1 : i - 1];

                var vertex = positions[i];
                var nextV = positions[i == positions.Length - 1 ? 0 : i + 1];

                // The weight is the angle at this vertex between its incoming and outgoing edges,
                // signed by atanSign.
                var faceAtan = faceNormal.AngularDifferenceAt(
                    (vertex - lastV).RootSumSquaresMagnitude(),
                    (nextV - vertex).RootSumSquaresMagnitude(),
                    out var atanSign, normalize: true);

                if (!adjacentFacesByVertexPosition.TryGetValue(ring[i].Position, out var facesAtVertex))
                {
                    facesAtVertex = (adjacentFacesByVertexPosition[ring[i].Position] = []);
                }

                facesAtVertex.Add(new AdjacentFace(faceNormal, faceAtan.Radians * atanSign));
            }
        }

        LinearRing3<TVertex, TScalar> ApplyNormalsToRing(LinearRing3<TVertex, TScalar> ring)
        {
            var ringNormal = ring.ComputeNormal().Cast<double>();
            // An entry is used when the dot product of its normal and the ring's normal is at
            // least cos(tolerance). For example, a 60° tolerance gives 0.5, so an entry with a dot
            // product of 0.3 is skipped.
            var cosTolerance = Math.Cos(angleTolerance.Radians);

            return ring.RVertices.SelectToImmutableArray(vertex =>
            {
                var accumulation = Vec3<double>.Zero;
                var sum = 0f;

                // The lookup always finds an entry list, because the first pass recorded every
                // vertex of the same faces.
                foreach (var adjacentFace in adjacentFacesByVertexPosition[vertex.Position])
                {
                    if (ringNormal.Dot(adjacentFace.Normal) < cosTolerance)
                    {
                        continue;
                    }

                    accumulation += adjacentFace.Normal * adjacentFace.Weight;

                    // The loop stops once the summed absolute weights reach 1.7319, so later
                    // entries in the list are left out.
                    if ((sum += MathF.Abs((float)adjacentFace.Weight)) >= 1.7319f)
                    {
                        break;
                    }
                }

                return applyNormalFunc(vertex, accumulation);
            }).ToLinearRingUnsafe<TVertex, TScalar>();

        }
    }

    private struct AdjacentFace
    {
        public readonly Vec3<double> Normal;
        public readonly double Weight;

        public AdjacentFace(Vec3<double> normal, double weight)
        {
            this.Normal = normal;
            this.Weight = weight;
        }
    }
}
