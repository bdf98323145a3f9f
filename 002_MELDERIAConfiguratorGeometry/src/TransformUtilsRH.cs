/*
 * Builds 4×4 matrices for right-handed cameras in row-vector convention (point × matrix, with
 * translation in row 3). It covers perspective projections into OpenGL or Direct3D clip volumes,
 * rotation about an arbitrary point, and reading camera position and axes back out of a view
 * matrix.
 */
using System.Numerics;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

public static partial class TransformUtilsRH<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Scaling that negates Z, flipping handedness, in the row-axis matrix form.
    /// </summary>
    private static readonly Mat4x4<TScalar> MirrorZ = AffineTransform3<TScalar>.MakeScaling(new Vec3<TScalar>(TScalar.One, TScalar.One, -TScalar.One)).ToMatrixRowAxes();
    
    public static Mat4x4<TScalar> PerspectiveProjectionMatrixOpenGL(Angle<TScalar> fovY, TScalar aspect, TScalar nearPlane, TScalar farPlane)
    {
        // OpenGL clip volume: −1..1 on all three axes.
        return PerspectiveProjectionMatrix(
            fovY, aspect, nearPlane, farPlane, 
            new Span3<TScalar>(Vec3<TScalar>.NOne, Vec3<TScalar>.One)
        );
    }
    
    public static Mat4x4<TScalar> PerspectiveProjectionMatrixD3D(Angle<TScalar> fovY, TScalar aspect, TScalar nearPlane, TScalar farPlane)
    {
        // Direct3D clip volume: x and y in −1..1, depth in 0..1.
        return PerspectiveProjectionMatrix(
            fovY, aspect, nearPlane, farPlane, 
            new Span3<TScalar>(new Vec3<TScalar>(-TScalar.One, -TScalar.One, TScalar.Zero), Vec3<TScalar>.One)
        );
    }
    
    public static void DecomposeCameraOrientation(in Mat4x4<TScalar> viewMat, out Vec3<TScalar> cameraDirection, out Vec3<TScalar> cameraUp, out Vec3<TScalar> cameraRight)
    {
        // Reads the columns of the upper 3×3 directly. For a rotation-only view matrix these equal
        // the rows of its inverse, avoiding a full inversion. Direction is the negated Z column
        // because the camera looks down −Z.
        cameraDirection = -new Vec3<TScalar>(viewMat.r0c2, viewMat.r1c2, viewMat.r2c2);
        cameraUp = new Vec3<TScalar>(viewMat.r0c1, viewMat.r1c1, viewMat.r2c1);
        cameraRight = new Vec3<TScalar>(viewMat.r0c0, viewMat.r1c0, viewMat.r2c0);
    }
    
    public static void DecomposeCamera(in Mat4x4<TScalar> viewMat, out Vec3<TScalar> cameraPosition, out Vec3<TScalar> cameraDirection, out Vec3<TScalar> cameraUp, out Vec3<TScalar> cameraRight)
    {
        // If Inverse returns null, .Value throws InvalidOperationException. The inverse's rows are
        // the camera's right, up and back axes, and row 3 is its world position.
        var invViewMat = viewMat.Inverse()!.Value;
        cameraPosition = invViewMat.Row3.XYZ;
        cameraDirection = -invViewMat.Row2.XYZ;
        cameraUp = invViewMat.Row1.XYZ;
        cameraRight = invViewMat.Row0.XYZ;
    }

    
    /// <summary>
    /// Rotation about an axis through the origin point (row vector convention: rows are the rotated axes, row 3 the translation).
    /// </summary>
    public static Mat4x4<TScalar> Rotation(in UnitVec3<TScalar> axis, Angle<TScalar> angle, in Vec3<TScalar> origin)
    {
        var k = (Vec3<TScalar>)axis;
        var cos = angle.Cos();
        var sin = angle.Sin();
        // Rodrigues' rotation formula about the unit axis k.
        Vec3<TScalar> Rotate(in Vec3<TScalar> v) => v * cos + k.Cross(v) * sin + k * (k.Dot(v) * (TScalar.One - cos));
        // Makes origin a fixed point: p maps to R(p − origin) + origin. Example with origin
        // (1,0,0) and 90° about Z: R(origin) = (0,1,0), translation = (1,−1,0), and origin maps
        // back to (1,0,0).
        var translation = origin - Rotate(origin);
        return Mat4x4<TScalar>.FromRows(Rotate(Vec3<TScalar>.UnitX), TScalar.Zero,
                                        Rotate(Vec3<TScalar>.UnitY), TScalar.Zero,
                                        Rotate(Vec3<TScalar>.UnitZ), TScalar.Zero,
                                        translation, TScalar.One);
    }

    /// <summary>
    /// Perspective projection of a right-handed view space (looking down -Z) into the given clip space bounds, row vector convention.
    /// </summary>
    public static Mat4x4<TScalar> PerspectiveProjectionMatrix(Angle<TScalar> fovY, TScalar aspect, TScalar nearPlane, TScalar farPlane, Span3<TScalar> clipSpace)
    {
        var two = TScalar.One + TScalar.One;
        // f is cot(fovY / 2).
        var f = TScalar.One / TScalar.Tan(fovY.Radians / two);
        // sx, sy are the clip box half-extents and cx, cy its centres. Dividing by w = −z turns
        // the −cx, −cy terms in row 2 into a plain +cx, +cy offset.
        var sx = (clipSpace.Max.X - clipSpace.Min.X) / two;
        var sy = (clipSpace.Max.Y - clipSpace.Min.Y) / two;
        var cx = (clipSpace.Max.X + clipSpace.Min.X) / two;
        var cy = (clipSpace.Max.Y + clipSpace.Min.Y) / two;
        // Depth terms chosen so z = −near lands on clipSpace.Min.Z and z = −far on
        // clipSpace.Max.Z. For OpenGL with near 1 and far 3, a = −2 and b = −3. z = −1 gives (2 −
        // 3)/1 = −1, and z = −3 gives (6 − 3)/3 = 1.
        var a = (clipSpace.Min.Z * nearPlane - clipSpace.Max.Z * farPlane) / (farPlane - nearPlane);
        var b = (clipSpace.Min.Z + a) * nearPlane;
        var z = TScalar.Zero;
        return new Mat4x4<TScalar>(sx * f / aspect, z, z, z,
                                   z, sy * f, z, z,
                                   -cx, -cy, a, -TScalar.One,
                                   z, z, b, z);
    }
}
