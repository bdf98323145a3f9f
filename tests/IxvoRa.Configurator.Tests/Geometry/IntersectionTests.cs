/*
 * Checks ray and plane intersection results against values worked out by hand. A ray along +z from
 * (0, 0, -5) is cast against a plane, a triangle and two boxes. Plane-to-plane intersection and
 * ray hits in a plane's own UV coordinates are checked too.
 */
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Meshes;

namespace IxvoRa.Configurator.Tests.Geometry;

public class IntersectionTests
{
    private static readonly Ray3<double> Ray = new(new Vec3<double>(0, 0, -5), new Vec3<double>(0, 0, 1));

    [Fact]
    public void RayMeetsPlaneTriangleAndBox()
    {
        var plane = Plane<double>.FromOriginNormal(new Vec3<double>(0, 0, 2), Vec3<double>.UnitZ);
        Assert.True(plane.TryRayIntersectAsPoint(Ray, out var hit));
        Assert.Equal(new Vec3<double>(0, 0, 2), hit);
        // The origin lies below the plane z = 2, whose normal points along +z, so the side is -1.
        Assert.Equal(-1, plane.PointSide(Vec3<double>.Zero));
        // A ray along x from the origin runs parallel to the plane and never reaches it.
        Assert.False(plane.TryRayIntersectAsTime(new Ray3<double>(Vec3<double>.Zero, Vec3<double>.UnitX), out _));

        var triangle = new Triangle3<Vec3<double>, double>(new Vec3<double>(-1, -1, 1), new Vec3<double>(2, -1, 1), new Vec3<double>(-1, 2, 1));
        Assert.True(triangle.TryRayIntersect(Ray, out var time, out var uv));
        // The triangle lies at z = 1, so the ray meets it at time 6. Measured from (-1, -1) along
        // edges of length 3, the point (0, 0) has u = v = 1/3.
        Assert.Equal(6, time);
        Assert.Equal(new Vec2<double>(1.0 / 3, 1.0 / 3), uv);
        Assert.False(triangle.TryRayIntersect(new Ray3<double>(new Vec3<double>(3, 3, 0), Vec3<double>.UnitZ), out _, out _));

        Assert.True(GeometryUtils.RaySpan3(Ray, new Span3<double>(-1, -1, -1, 1, 1, 1), out var t0, out var t1));
        // The box spans z from -1 to 1, which the ray enters at time 4 and leaves at time 6.
        Assert.Equal((4.0, 6.0), (t0, t1));
        Assert.False(GeometryUtils.RaySpan3(Ray, new Span3<double>(2, 2, 2, 3, 3, 3), out _, out _));
    }

    [Fact]
    public void PlanesMeetInALineAndProjectToUV()
    {
        var xy = new PlaneN<double>(UnitVec3<double>.UnitZ, 0);
        // With normal +x and offset -1, this is the plane x = 1.
        var yz = new PlaneN<double>(UnitVec3<double>.UnitX, -1);
        Assert.True(xy.TryIntersect(yz, out var line));
        Assert.Equal(new Vec3<double>(1, 0, 0), line.Origin);
        // The line lies in both z = 0 and x = 1, so it runs along y. The sign of its direction is
        // not checked.
        Assert.Equal((0.0, 1.0), (line.Direction.Z, Math.Abs(line.Direction.Y)));
        // Two planes with the same normal are parallel and do not intersect.
        Assert.False(xy.TryIntersect(new PlaneN<double>(UnitVec3<double>.UnitZ, 3), out _));

        // The origin is (1, 1, 1) with u = (2, 0, 0) and v = (0, 0, 2), which spans the plane y =
        // 1.
        var uvPlane = new PlaneOriginUV<double>(new Vec3<double>(1, 1, 1), new Vec3<double>(2, 0, 0), new Vec3<double>(0, 0, 2));
        Assert.True(uvPlane.TryRayIntersectUV(new UnitRay3<double>(new Vec3<double>(3, 5, 2), -UnitVec3<double>.UnitY), out var hitUV, out var hitTime));
        // The ray leaves y = 5 and reaches y = 1 after 4 units, at (3, 1, 2). That gives u = (3 -
        // 1) / 2 = 1 and v = (2 - 1) / 2 = 0.5.
        Assert.Equal((new Vec2<double>(1, 0.5), 4.0), (hitUV, hitTime));
        // Projecting the interpolated point back must return the same UV.
        Assert.Equal(hitUV, uvPlane.CreateProjector().ProjectToUV(uvPlane.Interpolate(hitUV)));
    }
}
