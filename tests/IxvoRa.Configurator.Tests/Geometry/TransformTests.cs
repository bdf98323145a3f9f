/*
 * Sends points forward and back through the 3D and 2D affine transforms, a viewport mapping, a
 * quaternion built from axes and the lon/lat degree mapping. Near allows 1e-9 of drift where
 * rotations bring rounding in.
 */
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Transforms;

namespace IxvoRa.Configurator.Tests.Geometry;

public class TransformTests
{
    private static void Near(Vec3<double> expected, Vec3<double> actual) =>
        Assert.True(expected.DistanceTo(actual) < 1e-9, $"{expected} != {actual}");

    [Fact]
    public void AffineTransform3RoundTripsThroughItsInverseAndMatrix()
    {
        var t = AffineTransform3<double>.MakeRotation(UnitVec3<double>.UnitZ, Angle<double>.FromDeg(90), new Vec3<double>(1, 0, 0))
            .AppendTranslation(new Vec3<double>(0, 0, 5));
        var p = new Vec3<double>(2, 0, 0);
        // (2,0,0) lies 1 along X from the pivot (1,0,0). A 90° turn about Z makes that offset
        // (0,1,0), which is (1,1,0) back at the pivot, and the translation then lifts it to
        // (1,1,5).
        Near(new Vec3<double>(1, 1, 5), t.TransformPoint(p));
        Near(p, t.Inverse().TransformPoint(t.TransformPoint(p)));
        Near(p, t.ToInvertibleTransform().Inverse().Transform(new Vec3<double>(1, 1, 5)));
        Assert.Equal(t, AffineTransform3<double>.FromMatrixRowAxes(t.ToMatrixRowAxes()));
        Assert.True(t.HasRotation && t.HasTranslation && !t.HasScaling);
        Assert.Equal(new Vec3<double>(2, 4, 6), AffineTransform3<double>.MakeScaling(2.0).TransformPoint(new Vec3<double>(1, 2, 3)));
        Assert.True(AffineTransform3<double>.MakeScaling(2.0).HasOnlyScaling);
        // A zero scale has no inverse, so Inverse throws instead of returning a transform.
        Assert.Throws<InvalidOperationException>(() => AffineTransform3<double>.MakeScaling(0.0).Inverse());
    }

    [Fact]
    public void AffineTransform2AndViewportInvert()
    {
        var t = new AffineTransform2<double>(new Vec2<double>(0, 2), new Vec2<double>(-2, 0), new Vec2<double>(3, 4));
        var p = new Vec2<double>(1, 1);
        Assert.Equal(p, t.Inverse().TransformPoint(t.TransformPoint(p)));
        // Two equal axes span no area, so this transform has no inverse either.
        Assert.Throws<InvalidOperationException>(() => new AffineTransform2<double>(Vec2<double>.UnitX, Vec2<double>.UnitX, Vec2<double>.Zero).Inverse());

        var viewport = new ViewportTransform<double>(new Span2<double>(0, 0, 8, 8), new Span2<double>(0, 0, 100, 50), false, true);
        // For x, 2/8 of 100 is 25. For y, 2/8 of 50 is 12.5, which these flags mirror to 50 − 12.5
        // = 37.5.
        Assert.Equal(new Vec2<double>(25, 37.5), viewport.Transform(new Vec2<double>(2, 2)));
        Assert.Equal(new Vec2<double>(2, 2), viewport.Inverse().Transform(new Vec2<double>(25, 37.5)));
    }

    [Fact]
    public void QuaternionFromAxesRotatesLikeTheAxes()
    {
        Vec3<double> x = UnitVec3<double>.UnitY, y = -UnitVec3<double>.UnitX, z = UnitVec3<double>.UnitZ;
        // These axes turn X onto Y, a 90° turn about Z, so the inverse sends Y back to X.
        var q = Quaternion<double>.FromRotationAxes(x, y, z);
        var a = q.ToAffineTransform();
        Near(x, a.XAxis);
        Near(y, a.YAxis);
        Near(new Vec3<double>(1, 0, 0), q.Inverse().Transform(new Vec3<double>(0, 1, 0)));
    }

    [Fact]
    public void LonLatInverseMapsBack()
    {
        var forward = new AffineTransform2<double>(new Vec2<double>(2, 0), new Vec2<double>(0, 2), new Vec2<double>(1, 0));
        var inverse = new FromLonLatDegTransformInverse<double>(forward.ToInvertibleTransform());
        var lonLat = AngUnitVec3<double>.FromDeg(10, 20);
        var mapped = ((FromLonLatDegTransform<double>)inverse).Transform(lonLat);
        // The numbers fit a scale by 2 with x shifted by 1: (10,20) → (21,40). The inverse must
        // give back the exact lon/lat.
        Assert.Equal(new Vec2<double>(21, 40), mapped);
        Assert.Equal(lonLat, inverse.Transform(mapped));
    }
}
