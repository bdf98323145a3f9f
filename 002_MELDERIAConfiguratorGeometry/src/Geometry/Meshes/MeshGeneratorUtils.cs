using MELDERIA.Configurator.Geometry.Planar;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace MELDERIA.Configurator.Geometry.Meshes;

/// <summary>
/// Common code of use in constructing and transforming indexed mesh geometry.
/// </summary>
public static class MeshGeneratorUtils
{
    /// <summary>
    /// Creates an enumerable where each yielded pair of vertices contain consecutive elements from the supplied list. The
    /// last vertex is connected to the first if 'close' is true.
    /// </summary>
    /// <param name="vertices">The list of vertices.</param>
    /// <param name="close">True if the last vertex is to be connected to the first, false if not.</param>
    /// <returns>A collection of line-segments made from the supplied vertices.</returns>
    public static IEnumerable<LineSegment<TVertex, TScalar>> ConnectedVerticesToLineSegments<TVertex, TScalar>(IReadOnlyList<TVertex> vertices, bool close)
        where TVertex : struct, IVertex2<TVertex, TScalar> where TScalar : unmanaged, IFloatingPointIeee754<TScalar>
    {
        // With close false, one vertex and no segments are dropped, so n vertices give n-1
        // segments. An empty list gives a count of -1 and yields nothing.
        var count = vertices.Count;
        if (!close)
            count--;

        for (var i = 0; i < count; i++)
        {
            var a = vertices[i];
            // The modulo only wraps on the final iteration when closing, joining the last vertex
            // back to the first.
            var b = vertices[(i + 1) % vertices.Count];

            yield return new LineSegment<TVertex, TScalar>(a, b);
        }
    }

    /// <summary>
    /// Yields the vertices of a circle.
    /// </summary>
    /// <param name="vertexCount">Number of vertices.</param>
    /// <param name="radius">Radius.</param>
    public static IEnumerable<Vec2<TScalar>> GetCircleVertices<TScalar>(int vertexCount, TScalar radius) where TScalar : unmanaged, IFloatingPointIeee754<TScalar>
        => GetEllipseVertices(vertexCount, radius, radius);

    /// <summary>
    /// Yields the vertices of an ellipse.
    /// </summary>
    /// <param name="vertexCount">Number of vertices.</param>
    /// <param name="radiusX">Radius X-direction.</param>
    /// <param name="radiusY">Radius Y-direction.</param>
    public static IEnumerable<Vec2<TScalar>> GetEllipseVertices<TScalar>(int vertexCount, TScalar radiusX, TScalar radiusY) where TScalar : unmanaged, IFloatingPointIeee754<TScalar>
    {
        for (var i = 0; i < vertexCount; i++)
        {
            // Angles step evenly from zero and stop one step short of a full turn, so no vertex is
            // repeated. With 4 vertices, t is 0, π/2, π and 3π/2.
            var t = TScalar.Tau * TScalar.CreateChecked(i) / TScalar.CreateChecked(vertexCount);
            yield return new Vec2<TScalar>(radiusX * TScalar.Cos(t), radiusY * TScalar.Sin(t));
        }
    }

    /// <summary>
    /// Yields a circle comprised of the specified number of vertices and radius as a sequence of triangles.
    /// </summary>
    /// <param name="circumferenceVertexCount">Number of vertices in outer circumference of the circle.</param>
    /// <param name="radius">Radius of the circle.</param>
    public static IEnumerable<Triangle2<Vec2<TScalar>, TScalar>> GetDiscTriangles<TScalar>(int circumferenceVertexCount, TScalar radius) where TScalar : unmanaged, IFloatingPointIeee754<TScalar>
    {
        // Materialised so the wrapped index below can read the first vertex again after the last.
        var vertices = GetCircleVertices(circumferenceVertexCount, radius).ToArray();

        // Each triangle fans from the origin, and the last one closes the disc from vertex n-1
        // back to vertex 0. A count of zero or less yields no triangles.
        for (var i = 0; i < circumferenceVertexCount; i++)
            yield return new Triangle2<Vec2<TScalar>, TScalar>(Vec2<TScalar>.Zero, vertices[i], vertices[(i + 1) % circumferenceVertexCount]);
    }

    /// <summary>
    /// Converts the provided triangles into vertex and index lists.
    /// </summary>
    /// <param name="inputTriangles">Triangles to convert.</param>
    /// <param name="twoSided">If true, generated triangles will have a reverse-winding.</param>
    /// <param name="outputVertices">Array of vertices output.</param>
    /// <param name="outputIndices">Array of indices output.</param>
    /// <typeparam name="TScalar">Underlying scalar for positions represented in the triangles.</typeparam>
    public static void TrianglesToIndexedMesh<TScalar>(IEnumerable<Triangle3<Vec3<TScalar>, TScalar>> inputTriangles,
        bool twoSided,
        out Vec3<TScalar>[] outputVertices,
        out int[] outputIndices) where TScalar : unmanaged, IFloatingPointIeee754<TScalar>
    {
        var triangleMesh = new IndexedTriangleMeshBuilder<Vec3<TScalar>>(true);

        foreach (var inputTriangle in inputTriangles)
            triangleMesh.AddTriangle(inputTriangle.A, inputTriangle.B, inputTriangle.C, twoSided);

        outputVertices = triangleMesh.Vertices.ToArray();
        outputIndices = triangleMesh.Indices.ToArray();
    }

    /// <summary>
    /// Yields indices necessary to create a triangle-fan of the specified vertex count out of any vertex/index buffer.
    /// </summary>
    /// <param name="vertexCount">Number of vertices in the fan.</param>
    /// <remarks>
    /// The winding order is counter-clockwise.
    ///
    /// Triangle fans can collide with the 'cut' color on geometry shader draw calls since the central vertex will be re-used.
    /// </remarks>
    public static IEnumerable<(int A, int B, int C)> GetTriangleFanIndices(int vertexCount)
    {
        // Fewer than three vertices gives zero or a negative count and yields nothing. With 5
        // vertices this yields (0,1,2), (0,2,3) and (0,3,4).
        var triangleCount = vertexCount - 2;

        for (var i = 0; i < triangleCount; i++)
            yield return (0, i + 1, i + 2);
    }

    /// <summary>
    /// Yields indices necessary to create a triangle-strip of the specified vertex count out of any vertex/index buffer.
    /// </summary>
    /// <param name="vertexCount">Number of vertices in the strip.</param>
    /// <remarks>
    /// The winding order for counter-clockwise vertices alternates by triangle.
    /// </remarks>
    public static IEnumerable<(int A, int B, int C)> GetTriangleStripIndices(int vertexCount)
    {
        var triangleCount = vertexCount - 2;
        var aIndex = 0;
        var bIndex = 1;
        // The strip takes vertices alternately from the front, counting up, and from the back,
        // counting down, until the two ends meet.
        var cIndex = vertexCount - 1;

        for (var triangleIndex = 0; triangleIndex < triangleCount; triangleIndex++)
        {
            yield return (aIndex, bIndex, cIndex);

            // With 6 vertices this yields (0,1,5), (1,2,5), (5,2,4) and (2,3,4).
            if ((triangleIndex & 1) == 0)
            {
                aIndex = bIndex;
                bIndex++;
            }
            else
            {
                aIndex = cIndex;
                cIndex--;
            }
        }
    }
}
