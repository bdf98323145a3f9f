/*
 * Checks how the geometry code handles input it must not accept. Exact rational numbers throw for
 * results that cannot be exact. The exact constrained Delaunay triangulation splits crossing
 * constraints and throws on points outside its boundary. Open meshes, zero-area triangles and
 * unclosed edge chains are all rejected.
 */
using System.Collections.Immutable;
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Numerics;
using MELDERIA.Configurator.Geometry.Planar;
using MELDERIA.Configurator.Geometry.Planar.Computation;

namespace IxvoRa.Configurator.Tests.Geometry;

public class ErrorPathTests
{
    [Fact]
    public void ExactNumbersRefuseInexactResults()
    {
        // The square root of 2 and the cosine of 1 have no exact rational value, so both throw.
        Assert.Throws<NotExactException>(() => ExactRational.Sqrt(2));
        Assert.Throws<NotExactException>(() => ExactRational.Cos(1));
        Assert.True(ExactRational.TryExactSqrt(new ExactRational(9, 4), out var root));
        Assert.Equal(new ExactRational(3, 2), root);
        Assert.False(ExactRational.TryExactSqrt(2, out _));
        // 1/3 + 1/6 adds up exactly to 1/2, and the sum must compare equal to it.
        Assert.Equal(new ExactRational(1, 3) + new ExactRational(1, 6), new ExactRational(1, 2));
    }

    [Fact]
    public void ExactTriangulationSplitsCrossingConstraints()
    {
        var cdt = new ConstrainedDelaunayTriangulation<Vec2<ExactRational>>(useParallel: false);
        // The boundary runs from -1 to 5 on both axes, a 6 by 6 square with area 36.
        cdt.InitializeByBoundary(new Span2<ExactRational>(-1, -1, 5, 5));
        cdt.AddConstraint(new Vec2<ExactRational>(0, 0), new Vec2<ExactRational>(4, 4));
        cdt.AddConstraint(new Vec2<ExactRational>(0, 4), new Vec2<ExactRational>(4, 0));
        // The two diagonals cross at (2, 2), so that point becomes a vertex and each diagonal is
        // split into two constraint edges, four in all.
        Assert.Contains(cdt.Vertices, v => v.Position == new Vec2<ExactRational>(2, 2));
        Assert.Equal(4, cdt.Edges.Count(e => e.isConstraint));
        // The triangles must still cover the 36-unit boundary square exactly.
        Assert.Equal(36, cdt.Triangles.Sum(t => (double)new Triangle2<Vec2<ExactRational>, ExactRational>(t.a.Position, t.b.Position, t.c.Position).Area));
        // (9, 9) lies outside the boundary.
        Assert.Throws<InvalidOperationException>(() => cdt.GetOrAddVertex(new Vec2<ExactRational>(9, 9), default));
    }

    [Fact]
    public void DegenerateInputIsRejected()
    {
        Assert.Throws<ArgumentException>(() => new PolygonalMesh3<Vec3<double>, double>(ImmutableArray<Polygon3<Vec3<double>, double>>.Empty));
        // Skipping one face of the box leaves a mesh that is open.
        var openMesh = new PolygonalMesh3<Vec3<double>, double>(MeshTests.Box(Vec3<double>.Zero, Vec3<double>.One).Faces.Skip(1));
        Assert.Throws<ArgumentException>(() => openMesh.Union(openMesh));
        Assert.Throws<InvalidOperationException>(() => openMesh.ContainsPoint(Vec3<double>.Zero));

        // The three points lie on the x axis, so the triangle has no area and no plane.
        var flat = new Triangle3<Vec3<double>, double>(Vec3<double>.Zero, Vec3<double>.UnitX, new Vec3<double>(2, 0, 0));
        Assert.True(flat.IsZeroArea);
        Assert.Throws<InvalidOperationException>(() => flat.CalculatePlane());
        Assert.Null(Plane<double>.FromLinearRing(flat.Vertices().ToList()));

        // Dropping one edge of the square leaves an open chain.
        var open = PolygonTests.Square(0, 1).Edges().Skip(1).ToList();
        Assert.Throws<InvalidOperationException>(() => open.CreateRings(correctErrors: false));
        // With correctErrors set, the chain is dropped and no ring is returned.
        Assert.Empty(open.CreateRings(correctErrors: true));
    }
}
