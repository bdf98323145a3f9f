/*
 * Builds unit-box meshes and runs the mesh code on them. BoxTriangles and Box are also used by the
 * other geometry tests. The tests cover indexed triangle meshes, merging triangles into polygonal
 * faces, normal directions, unions, slicing by a plane and slicing by another mesh. Most checks
 * compare face counts and summed areas against values worked out by hand.
 */
using System.Collections.Immutable;
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Meshes;

namespace IxvoRa.Configurator.Tests.Geometry;

public class MeshTests
{
    /// <summary>The 12 outward-facing triangles of the box min..max.</summary>
    internal static List<Triangle3<Vec3<double>, double>> BoxTriangles(Vec3<double> min, Vec3<double> max)
    {
        // Corner i has x from bit 0, y from bit 1 and z from bit 2. For example, corner 3 is (max
        // x, max y, min z).
        var c = new Span3<double>(min, max).Corners().ToArray(); // index bits: x, y, z
        // Each quad is a face, given as four corner indices in the order that makes its normal
        // point out of the box. The first quad is the z-min face.
        int[][] quads = [[0, 2, 3, 1], [4, 5, 7, 6], [0, 1, 5, 4], [2, 6, 7, 3], [0, 4, 6, 2], [1, 3, 7, 5]];
        // Each quad is split along its diagonal from q[0] to q[2].
        return quads.SelectMany(q => new[]
        {
            new Triangle3<Vec3<double>, double>(c[q[0]], c[q[1]], c[q[2]]),
            new Triangle3<Vec3<double>, double>(c[q[0]], c[q[2]], c[q[3]]),
        }).ToList();
    }

    /// <summary>
    /// TrianglesToPolygons3.Combine merges the coplanar triangle pairs into the six square faces.
    /// </summary>
    internal static PolygonalMesh3<Vec3<double>, double> Box(Vec3<double> min, Vec3<double> max) =>
        new(TrianglesToPolygons3.Combine(BoxTriangles(min, max), "box"));

    [Fact]
    public void TrianglesBuildAnIndexedMeshAndAClosedPolygonalMesh()
    {
        var triangles = BoxTriangles(Vec3<double>.Zero, Vec3<double>.One);
        var mesh = new TriangleMesh<Vec3<double>, double>(triangles);
        // The 36 triangle corners share the box's 8 distinct points.
        Assert.Equal(8, mesh.Vertices.Length);
        Assert.Equal(12, mesh.TriangleCount);
        Assert.Equal(new Span3<double>(Vec3<double>.Zero, Vec3<double>.One), mesh.Bounds);

        var box = Box(Vec3<double>.Zero, Vec3<double>.One);
        Assert.Equal(6, box.Faces.Length);
        Assert.All(box.Faces, f => Assert.Equal(4, f.Shell.Count));
        Assert.True(box.IsClosed);
        // The six unit faces add up to an area of 6, checked to nine decimal places.
        Assert.Equal(6, box.Faces.Sum(f => f.Area), 9);
        Assert.True(box.ContainsPoint(new Vec3<double>(0.5, 0.25, 0.75)));
        Assert.False(box.ContainsPoint(new Vec3<double>(1.5, 0.25, 0.75)));
        Assert.Equal(12, box.CreateTriangleMesh().TriangleCount);
    }

    [Fact]
    public void NormalsPointOutOfTheBox()
    {
        var box = Box(Vec3<double>.Zero, Vec3<double>.One);
        foreach (var face in box.Faces)
        {
            // For a face of a box centred on (0.5, 0.5, 0.5), a point inside the face minus the
            // centre points outwards.
            var outwards = face.AnyDeepContainedPoint - new Vec3<double>(0.5, 0.5, 0.5);
            Assert.True(face.Shell.ComputeNormal().Dot(outwards) > 0);
        }

        var smooth = PolygonalMeshNormalsCalculator.CalculateNormals(box, Angle<double>.FromDeg(10), (v, n) =>
        {
            Assert.True(n.Dot(v - new Vec3<double>(0.5, 0.5, 0.5)) > 0);
            return v;
        });
        Assert.Equal(box.Faces.Length, smooth.Faces.Length);

        // Called without an angle limit, each corner's normal blends the normals of the faces that
        // meet there. At corner 0, this gives -(1, 1, 1) normalised.
        var corner = TriangleMeshNormalsCalculator<double>.CalculateNormals(BoxTriangles(Vec3<double>.Zero, Vec3<double>.One).SelectMany(t => t.Vertices()).ToList());
        var expected = new Vec3<double>(1, 1, 1).NormalizeOrThrow();
        Assert.Contains(corner, n => n.DistanceTo(new Vec3<double>(-expected.X, -expected.Y, -expected.Z)) < 1e-9);
        // With a 10-degree limit, the 90-degree edges stay sharp and every normal runs along an
        // axis, so |x| + |y| + |z| = 1.
        var flat = TriangleMeshNormalsCalculator<double>.CalculateNormals(BoxTriangles(Vec3<double>.Zero, Vec3<double>.One).SelectMany(t => t.Vertices()).ToList(), Angle<double>.FromDeg(10));
        Assert.All(flat, n => Assert.Equal(1, Math.Abs(n.X) + Math.Abs(n.Y) + Math.Abs(n.Z), 9));
    }

    [Fact]
    public void CsgOfTwoBoxes()
    {
        var a = Box(Vec3<double>.Zero, new Vec3<double>(2, 2, 2));
        var b = Box(new Vec3<double>(2, 0, 0), new Vec3<double>(4, 2, 2));
        var union = a.Union(b);
        Assert.True(union.IsClosed);
        // The joined box is 4 by 2 by 2, with area 2 × (8 + 8 + 4) = 40.
        Assert.Equal(2 * (8 + 8 + 4), union.Faces.Sum(f => f.Area), 9); // the shared face is gone
        Assert.True(union.ContainsPoint(new Vec3<double>(1, 1, 1)) && union.ContainsPoint(new Vec3<double>(3, 1, 1)));
        Assert.False(union.ContainsPoint(new Vec3<double>(5, 1, 1)));

        // a box between two others that it doesn't touch stays whole; a box inside a is swallowed
        var sides = new PolygonalMesh3<Vec3<double>, double>(Box(Vec3<double>.Zero, Vec3<double>.One).Faces
            .AddRange(Box(new Vec3<double>(3, 0, 0), new Vec3<double>(4, 1, 1)).Faces));
        // The middle box from 1.5 to 2.5 is apart from both side boxes, so the result is three
        // unit boxes with area 18.
        var three = Box(new Vec3<double>(1.5, 0, 0), new Vec3<double>(2.5, 1, 1)).Union(sides);
        Assert.True(three.IsClosed);
        Assert.Equal(3 * 6, three.Faces.Sum(f => f.Area), 9);
        // The box from 0.5 to 1.5 lies inside a, which is 0 to 2, so the union keeps a's area of
        // 24.
        Assert.Equal(6 * 4, a.Union(Box(new Vec3<double>(0.5, 0.5, 0.5), new Vec3<double>(1.5, 1.5, 1.5))).Faces.Sum(f => f.Area), 9);

        // Cuts a at z = 0.5 and keeps both halves.
        var (below, above) = a.Slice(Plane<double>.FromOriginNormal(new Vec3<double>(0, 0, 0.5), Vec3<double>.UnitZ), true, true);
        Assert.Equal(5, below.Faces.Length);
        Assert.Equal(5, above.Faces.Length);
        // Each half has five faces, meaning no cap is added across the cut. The lower half keeps
        // the 2 by 2 bottom plus four side strips of 2 by 0.5, which makes 8.
        Assert.Equal(2 * 2 + 4 * 2 * 0.5, below.Faces.Sum(f => f.Area), 9);

        // slicing box a by the faces of an overlapping box splits a's faces where b's faces cross them
        var builder = new PolygonalMeshBuilder3<Vec3<double>, double>(a);
        builder.SliceByMesh(Box(new Vec3<double>(1, 1, -1), new Vec3<double>(3, 3, 3)));
        // Splitting a's faces does not change its total area of 24, but it does add faces, and the
        // mesh stays closed.
        Assert.Equal(24, builder.Faces.Sum(f => f.Area), 9);
        Assert.True(builder.Faces.Count() > 6);
        Assert.True(builder.CreateMesh().IsClosed);
    }
}
