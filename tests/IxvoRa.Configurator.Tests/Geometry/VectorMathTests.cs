/*
 * Checks double-precision geometry helpers against hand-worked values: vector arithmetic,
 * axis-aligned spans, matrix inversion, bilinear mapping and cube-map face rotations. Each test
 * builds its own values, so no state is shared and the tests can run in any order.
 */
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Transforms;

namespace IxvoRa.Configurator.Tests.Geometry;

public class VectorMathTests
{
    [Fact]
    public void VectorsAddCrossAndNormalize()
    {
        var a = new Vec3<double>(1, 2, 3);
        var b = new Vec3<double>(4, 5, 6);
        Assert.Equal(new Vec3<double>(5, 7, 9), a + b);
        Assert.Equal(32, a.Dot(b));
        // Cross product (2*6-3*5, 3*4-1*6, 1*5-2*4) gives (-3, 6, -3); the dot product above is
        // 4+10+18 = 32.
        Assert.Equal(new Vec3<double>(-3, 6, -3), a.Cross(b));
        Assert.Equal(Vec3<double>.UnitZ, Vec3<double>.UnitX.Cross(Vec3<double>.UnitY));
        Vec3<double> n = new Vec3<double>(3, 0, 4).NormalizeOrThrow();
        // Length of (3,0,4) is 5, so dividing gives (0.6, 0, 0.8).
        Assert.Equal(new Vec3<double>(0.6, 0, 0.8), n);
        Assert.Equal(1, new Vec2<double>(1, 0).DeterminantSign(new Vec2<double>(0, 1)));
        Assert.Equal(-1, new Vec2<double>(0, 1).DeterminantSign(new Vec2<double>(1, 0)));
        Assert.Throws<InvalidOperationException>(() => Vec3<double>.Zero.NormalizeOrThrow());
    }

    [Fact]
    public void SpanUnionIntersectionAndMajorAxis()
    {
        var s = Span3<double>.Union(new[] { new Vec3<double>(1, 5, 2), new Vec3<double>(-1, 0, 3) });
        // Constructor takes the minimum x,y,z and then the maximum x,y,z; extents are 2, 5 and 1,
        // so y (axis 1) is major.
        Assert.Equal(new Span3<double>(-1, 0, 2, 1, 5, 3), s);
        Assert.Equal(1, s.MajorAxis);
        Assert.True(s.TryGetIntersection(new Span3<double>(0, 0, 0, 10, 10, 10), out var i));
        Assert.Equal(new Span3<double>(0, 0, 2, 1, 5, 3), i);
        Assert.False(s.Intersects(new Span3<double>(2, 0, 0, 3, 1, 1), true));
        // Both spans meet only at the plane x = 1, so the flag decides whether a touching boundary
        // counts as intersecting.
        Assert.True(s.Intersects(new Span3<double>(1, 0, 0, 3, 1, 3), true));
        Assert.False(s.Intersects(new Span3<double>(1, 0, 0, 3, 1, 3), false));
    }

    [Fact]
    public void MatricesInvert()
    {
        var m = new Mat4x4<double>(2, 0, 0, 0, 0, 4, 0, 0, 0, 0, 8, 0, 1, 2, 3, 1);
        var inv = m.Inverse()!.Value;
        // Diagonal 0.5, 0.25, 0.125 inverts the scales; the last row is -(1*0.5, 2*0.25, 3*0.125),
        // the undone translation.
        Assert.Equal(new Mat4x4<double>(0.5, 0, 0, 0, 0, 0.25, 0, 0, 0, 0, 0.125, 0, -0.5, -0.5, -0.375, 1), inv);
        Assert.Null(new Mat4x4<double>().Inverse());
        var r = Mat3x3<double>.RotZ(Math.PI / 2);
        var back = r * r.TryInverse()!.Value;
        // Twelve-place tolerance absorbs cos(pi/2), which is tiny but not exactly zero.
        Assert.Equal(1, back.r0c0, 12);
        Assert.Equal(0, back.r0c1, 12);
        Assert.Null(Mat3x3<double>.Zero.TryInverse());
    }

    [Fact]
    public void BilinearInterpolationRunsOnItsQuadrilateral()
    {
        var q = new Quadrilateral2<double>(new Vec2<double>(0, 0), new Vec2<double>(2, 0), new Vec2<double>(0, 1), new Vec2<double>(4, 3));
        var bilinear = new BilinearInterpolation<double>(q);
        Assert.Equal(new Vec2<double>(4, 3), bilinear.Interpolate(new Vec2<double>(1, 1)));
        // Weights at u=0.5, v=0.25 are 0.375, 0.375, 0.125 and 0.125, giving x = 0.75+0.5 and y =
        // 0.125+0.375.
        Assert.Equal(new Vec2<double>(1.25, 0.5), bilinear.Interpolate(new Vec2<double>(0.5, 0.25)));
    }

    [Fact]
    public void CubeMapTurnsBothZFacesTheSameWay()
    {
        var posZ = CubeMapUtils<double>.FaceRotations[CubeMapUtils<double>.Face_PosZ].Multiply(CubeMapUtils<double>.FaceCenters[CubeMapUtils<double>.Face_PosZ]);
        var negZ = CubeMapUtils<double>.FaceRotations[CubeMapUtils<double>.Face_NegZ].Multiply(CubeMapUtils<double>.FaceCenters[CubeMapUtils<double>.Face_NegZ]);
        Assert.Equal(0, (posZ - negZ).LengthSqr(), 12);
    }
}
