/*
 * Writes geometry values with System.Text.Json and reads them back, checking that they come out
 * equal. The RoundTrip helper uses default options, so each type must handle its own JSON shape.
 * The exact output text is only pinned for vectors and spans. Polygons and meshes are built with
 * the helpers in PolygonTests and MeshTests.
 */
using System.Text.Json;
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Numerics;
using MELDERIA.Configurator.Geometry.Planar;
using MELDERIA.Configurator.Geometry.Transforms;

namespace IxvoRa.Configurator.Tests.Geometry;

public class JsonRoundTripTests
{
    /// <summary>
    /// Uses default serializer options, and the result is assumed to be non-null.
    /// </summary>
    private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value))!;

    [Fact]
    public void VectorsAndSpansRoundTrip()
    {
        // The names are lower case even with default options, so the type itself decides how it is
        // written.
        Assert.Equal("{\"x\":1,\"y\":2.5}", JsonSerializer.Serialize(new Vec2<double>(1, 2.5)));
        Assert.Equal(new Vec2<float>(1, 2.5f), RoundTrip(new Vec2<float>(1, 2.5f)));
        Assert.Equal(new Vec3<double>(1, -2, 3), RoundTrip(new Vec3<double>(1, -2, 3)));
        var span = new Span3<double>(-1, -2, -3, 4, 5, 6);
        Assert.Equal("{\"min\":{\"x\":-1,\"y\":-2,\"z\":-3},\"max\":{\"x\":4,\"y\":5,\"z\":6}}", JsonSerializer.Serialize(span));
        Assert.Equal(span, RoundTrip(span));
        // Also checks the nullable form of the span.
        Assert.Equal(span, RoundTrip<Span3<double>?>(span));
    }

    [Fact]
    public void PrimitivesRoundTrip()
    {
        var ray = new Ray2<double>(new Vec2<double>(1, 2), new Vec2<double>(0, 1));
        Assert.Equal(ray, RoundTrip(ray));
        var triangle2 = new Triangle2<Vec2<double>, double>(Vec2<double>.Zero, Vec2<double>.UnitX, Vec2<double>.UnitY);
        // Triangle2 is compared through its vertex sequences.
        Assert.Equal(triangle2.ToArray(), RoundTrip(triangle2).ToArray());
        var triangle3 = new Triangle3<Vec3<double>, double>(Vec3<double>.Zero, Vec3<double>.UnitX, Vec3<double>.UnitZ);
        Assert.Equal(triangle3, RoundTrip(triangle3));
        var segment = new LineSegment<Vec2<double>, double>(Vec2<double>.Zero, new Vec2<double>(3, 4));
        Assert.Equal(segment, RoundTrip(segment));
        var plane = Plane<double>.FromOriginNormal(new Vec3<double>(0, 0, 2), Vec3<double>.UnitZ);
        Assert.Equal(plane, RoundTrip(plane));
        var planeN = new PlaneN<double>(UnitVec3<double>.UnitY, -3);
        Assert.Equal(planeN, RoundTrip(planeN));
        var planeUV = new PlaneOriginUV<double>(Vec3<double>.One, Vec3<double>.UnitX, Vec3<double>.UnitZ);
        Assert.Equal(planeUV, RoundTrip(planeUV));
        // A 30-degree rotation about an axis through (1, 1, 1) gives the transform coefficients
        // that are not whole numbers.
        var transform = AffineTransform3<double>.MakeRotation(UnitVec3<double>.UnitY, Angle<double>.FromDeg(30), Vec3<double>.One);
        Assert.Equal(transform, RoundTrip(transform));
        var exact = new ExactRational(1, 3);
        Assert.Equal(exact, RoundTrip(exact));
    }

    [Fact]
    public void RingsPolygonsAndMeshesRoundTrip()
    {
        var polygon = PolygonTests.SquareWithHole();
        // Rings and holes are compared as point sequences.
        Assert.Equal(polygon.Shell.ToArray(), RoundTrip(polygon.Shell).ToArray());
        var polygonBack = RoundTrip(polygon)!;
        Assert.Equal(polygon.Holes[0].ToArray(), polygonBack.Holes[0].ToArray());
        var multi = RoundTrip(new MultiPolygon<Vec2<double>, double>(polygon));
        Assert.Equal(polygon.Shell.ToArray(), multi[0].Shell.ToArray());

        var box = MeshTests.Box(Vec3<double>.Zero, Vec3<double>.One);
        var ring3 = box.Faces[0].Shell;
        var ring3Back = RoundTrip(ring3);
        Assert.Equal(ring3, ring3Back);
        // Also checks that the ring's plane comes back the same.
        Assert.Equal(ring3.Plane, ring3Back.Plane);
        Assert.Equal(box.Faces[0], RoundTrip(box.Faces[0]));
        Assert.Equal(box, RoundTrip(box));
    }
}
