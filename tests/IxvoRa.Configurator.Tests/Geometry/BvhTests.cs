/*
 * Runs queries against a bounding volume hierarchy over ten unit cubes at x = 0, 2, 4 and so on,
 * one apart along x. The first test builds a static tree and checks ray, point, plane and box
 * queries against counts that follow from that spacing. The second test inserts the same cubes
 * into a dynamic tree, then changes items through their handles and expects the queries, the count
 * and a static copy to reflect those changes.
 */
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Indexing;

namespace IxvoRa.Configurator.Tests.Geometry;

public class BvhTests
{
    // unit cubes at x = 0, 2, 4, ..., 18
    private static readonly List<Span3<double>> Cubes =
        Enumerable.Range(0, 10).Select(i => new Span3<double>(2 * i, 0, 0, 2 * i + 1, 1, 1)).ToList();

    [Fact]
    public void StaticBvhAnswersRayPointPlaneAndVolumeQueries()
    {
        // The tree is built with at most three children per node, so ten values need more than one
        // level.
        var bvh = BvhConstruction.Create(Cubes, c => c, maxChildCount: 3)!;
        Assert.Equal(10, bvh.AllValues.Count());

        var ray = new Ray3<double>(new Vec3<double>(-1, 0.5, 0.5), Vec3<double>.UnitX);
        // The ray starts at x = -1 and runs up to time 6, which reaches x = 5 and so passes
        // through the cubes at 0, 2 and 4.
        Assert.Equal(3, bvh.Query(new BvhRayQuery3<double>(ray, 0, 6)).Count());
        // At y = 5 the ray passes above every cube.
        Assert.Empty(bvh.Query(new BvhRayQuery3<double>(new Ray3<double>(new Vec3<double>(0, 5, 0), Vec3<double>.UnitX), 0, 100)));

        // x = 4.5 lies inside the cube from 4 to 5, and x = 5.5 lies in the gap after it.
        Assert.Equal(Cubes[2], bvh.Query(new BvhPointQuery3<double>(new Vec3<double>(4.5, 0.5, 0.5))).Single());
        Assert.Empty(bvh.Query(new BvhPointQuery3<double>(new Vec3<double>(5.5, 0.5, 0.5))));

        var plane = Plane<double>.FromOriginNormal(new Vec3<double>(6.5, 0, 0), Vec3<double>.UnitX);
        // The plane x = 6.5 cuts only the cube from 6 to 7.
        Assert.Equal(Cubes[3], bvh.Query(new BvhPlaneQuery<double>(plane)).Single());

        // A box from 0.5 to 2.5 overlaps the cubes at 0 and 2.
        Assert.Equal(2, bvh.QueryIntersects(new Span3<double>(0.5, 0, 0, 2.5, 1, 1), false).Count());
        Assert.Single(bvh.QueryIntersects(new Span3<double>(1, 0, 0, 4, 1, 1), false));
        // The box from 1 to 4 contains the cube from 2 to 3 and only touches the cubes ending at 1
        // and starting at 4. With false only one cube is counted and with true all three are, so
        // the flag decides whether touching counts.
        Assert.Equal(3, bvh.QueryIntersects(new Span3<double>(1, 0, 0, 4, 1, 1), true).Count());
    }

    [Fact]
    public void DynamicBvhFollowsInsertionsAndRemovals()
    {
        var bvh = new Span3DynamicBvh<double, int> { MaxChildCount = 3 };
        // Each Insert returns a handle for its item, and the test keeps them to change or remove
        // items later.
        var items = Cubes.Select((c, i) => bvh.Insert(c, i)).ToList();
        Assert.Equal(new Span3<double>(0, 0, 0, 19, 1, 1), bvh.Bounds);
        var ray = new Ray3<double>(new Vec3<double>(-1, 0.5, 0.5), Vec3<double>.UnitX);
        Assert.Equal([0, 1, 2], bvh.RayQuery(ray, 0, 6).Order());

        items[1].Inserted = false;
        items[0].Volume = new Span3<double>(30, 0, 0, 31, 1, 1);
        // Item 1 has been removed and item 0 has moved to x = 30, so only cube 2 is left on the
        // ray.
        Assert.Equal([2], bvh.RayQuery(ray, 0, 6));
        Assert.Equal([0], bvh.QueryValuesOverlap(new Span3<double>(29, 0, 0, 32, 1, 1), true));
        Assert.Equal(9, bvh.InsertedItemCount);
        // A static tree built from the dynamic one holds only the nine items still inserted.
        Assert.Equal(9, bvh.CreateStaticBvh().AllValues.Count());
    }
}
