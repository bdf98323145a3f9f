/*
 * Exercises the planar polygon code on small axis-aligned squares whose areas are easy to check by
 * hand. It covers containment with holes, triangulation, nesting loose rings into polygons,
 * rebuilding polygons from unordered edges, cleaning, convex slicing, hulls and cutting along a
 * line. Square builds a ring from a span in either winding. SquareWithHole pairs a
 * counterclockwise 0..4 shell with a clockwise 1..3 hole, so most expected areas come from 16 − 4
 * = 12.
 */
using System.Collections.Immutable;
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Planar;
using MELDERIA.Configurator.Geometry.Planar.Computation;

namespace IxvoRa.Configurator.Tests.Geometry;

public class PolygonTests
{
    internal static LinearRing<Vec2<double>, double> Square(double min, double max, bool ccw = true)
    {
        var ring = new Span2<double>(min, min, max, max);
        return ccw ? ring.ToLinearRingCounterClockwise() : ring.ToLinearRingClockwise();
    }

    // 4 x 4 square with a 2 x 2 hole in the middle
    internal static Polygon<Vec2<double>, double> SquareWithHole() =>
        new(Square(0, 4), ImmutableArray.Create(Square(1, 3, ccw: false)));

    [Fact]
    public void PolygonContainsPointsOutsideItsHole()
    {
        var polygon = SquareWithHole();
        Assert.True(polygon.ContainsPoint(new Vec2<double>(0.5, 2)));
        Assert.False(polygon.ContainsPoint(new Vec2<double>(2, 2)));
        Assert.False(polygon.ContainsPoint(new Vec2<double>(5, 2)));
        // Points on either boundary count as inside; only the hole's interior and the outside are
        // excluded.
        Assert.True(polygon.ContainsPoint(new Vec2<double>(1, 2)), "the hole's edge belongs to the polygon");
        Assert.True(polygon.ContainsPoint(new Vec2<double>(4, 2)), "the shell's edge belongs to the polygon");
        Assert.True(polygon.Shell.IsCounterClockwise() && polygon.Holes[0].IsClockwise());
        Assert.Equal(16, polygon.Shell.Area);
    }

    [Fact]
    public void TriangulationsOfAPolygonWithAHoleCoverItExactly()
    {
        var polygon = SquareWithHole();
        var triangles = polygon.Triangulate().ToList();
        Assert.Equal(8, triangles.Count);
        // The triangles must cover the shell minus the hole, 16 − 4 = 12, compared to nine decimal
        // places.
        Assert.Equal(12, triangles.Sum(t => t.Area), 9);
        Assert.All(triangles, t => Assert.True(polygon.ContainsPoint(t.Centroid) && t.Area > 0));
        Assert.All(triangles, t => Assert.False(t.IsClockwise()));

        var joined = polygon.JoinHolesAndShell();
        // Joining the hole into the shell gives one ring with two vertices more than the polygon
        // counts, and its triangulation still leaves the hole out.
        Assert.Equal(polygon.VertexCount + 2, joined.Count);
        Assert.Equal(12, joined.Triangulate().Sum(t => t.Area), 9);
    }

    [Fact]
    public void RingsNestIntoPolygonsAndEdgesJoinIntoRings()
    {
        var rings = new List<LinearRing<Vec2<double>, double>> { Square(1, 3), Square(0, 4), Square(10, 11), Square(1.5, 2.5) };
        // The areas are 4, 16, 1 and 1. The 1..3 square becomes the hole of the 0..4 one, the
        // 1.5..2.5 square inside that hole becomes a polygon of its own, and the 10..11 square
        // stands alone, which gives three polygons.
        var polygons = rings.CreatePolygonsCCW();
        Assert.Equal(3, polygons.Length);
        var outer = polygons.Single(p => p.Shell.Area == 16);
        Assert.Single(outer.Holes);
        Assert.Equal(4, outer.Holes[0].Area);
        Assert.True(outer.Holes[0].IsClockwise());

        var edges = SquareWithHole().Edges().ToList();
        // The key X·7 + Y interleaves shell and hole edges, e.g. start points (0,0) → 0, (0,4) →
        // 4, (1,1) → 8, (1,3) → 10, so FromEdges must find the rings without relying on edge
        // order.
        var multi = MultiPolygon<Vec2<double>, double>.FromEdges(edges.OrderBy(e => e.A.X * 7 + e.A.Y))!;
        Assert.Single(multi.Polygons);
        Assert.Equal(16, multi[0].Shell.Area);
        Assert.Equal(4, multi[0].Holes.Single().Area);
    }

    [Fact]
    public void RingsSliceCleanAndHull()
    {
        // an L shape with a doubled vertex and a straight-line vertex
        var l = new LinearRing<Vec2<double>, double>(ImmutableArray.Create(
            new Vec2<double>(0, 0), new Vec2<double>(1, 0), new Vec2<double>(2, 0), new Vec2<double>(2, 1),
            new Vec2<double>(1, 1), new Vec2<double>(1, 2), new Vec2<double>(1, 2), new Vec2<double>(0, 2)));
        // Dropping the repeated (1,2) and the collinear (1,0) leaves 6 of the 8 vertices.
        var clean = l.Clean(removeStraightLineVertices: true);
        Assert.Equal(6, clean.Count);
        var parts = clean.SliceByConcaveVertices().ToList();
        Assert.True(parts.Count >= 2);
        Assert.All(parts, p => Assert.True(p.IsConvex));
        // The L is a 2 × 1 bar plus a 1 × 1 block on top, area 3, however it is sliced.
        Assert.Equal(3, parts.Sum(p => p.Area));
        // The hull keeps every cleaned vertex but the notch (1,1).
        Assert.Equal(5, clean.ConvexHull().Vertices.Length);
        // With nothing left to remove, the same instance comes back.
        Assert.Same(clean, clean.RemoveDoubleVertices());

        // The vertical line x = 2 halves the shape, so each side is an 8 area half shell minus a 2
        // area half hole, 6.
        var (neg, pos) = SquareWithHole().Slice(new Ray2<double>(new Vec2<double>(2, 0), new Vec2<double>(0, 1)), true, true, true);
        Assert.Equal(6, neg!.Sum(p => p.Shell.Area - p.Holes.Sum(h => h.Area)), 9);
        Assert.Equal(6, pos!.Sum(p => p.Shell.Area - p.Holes.Sum(h => h.Area)), 9);
        // The negative side is the one left of the line.
        Assert.All(neg, p => Assert.True(p.Shell.Bounds.Max.X <= 2));
    }
}
