using System.Numerics;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry;

public static partial class TransformUtilsRH<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private static readonly Mat4x4<TScalar> MirrorZ = AffineTransform3<TScalar>.MakeScaling(new Vec3<TScalar>(1, 1, -1)).ToMatrixRowAxes();
    
    public static Mat4x4<TScalar> PerspectiveProjectionMatrixOpenGL(Angle<TScalar> fovY, TScalar aspect, TScalar nearPlane, TScalar farPlane)
    {
        return PerspectiveProjectionMatrix(
            fovY, aspect, nearPlane, farPlane, 
            new Span3<TScalar>(new Vec3<TScalar>(-1, -1, -1), new Vec3<TScalar>(1, 1, 1))
        );
    }
    
    public static Mat4x4<TScalar> PerspectiveProjectionMatrixD3D(Angle<TScalar> fovY, TScalar aspect, TScalar nearPlane, TScalar farPlane)
    {
        return PerspectiveProjectionMatrix(
            fovY, aspect, nearPlane, farPlane, 
            new Span3<TScalar>(new Vec3<TScalar>(-1, -1, 0), new Vec3<TScalar>(1, 1, 1))
        );
    }
    
    public static void DecomposeCameraOrientation(in Mat4x4<TScalar> viewMat, out Vec3<TScalar> cameraDirection, out Vec3<TScalar> cameraUp, out Vec3<TScalar> cameraRight)
    {
        cameraDirection = -new Vec3<TScalar>(viewMat.r0c2, viewMat.r1c2, viewMat.r2c2);
        cameraUp = new Vec3<TScalar>(viewMat.r0c1, viewMat.r1c1, viewMat.r2c1);
        cameraRight = new Vec3<TScalar>(viewMat.r0c0, viewMat.r1c0, viewMat.r2c0);
    }
    
    public static void DecomposeCamera(in Mat4x4<TScalar> viewMat, out Vec3<TScalar> cameraPosition, out Vec3<TScalar> cameraDirection, out Vec3<TScalar> cameraUp, out Vec3<TScalar> cameraRight)
    {
        var invViewMat = viewMat.Inverse()!.Value;
        cameraPosition = invViewMat.Row3.XYZ;
        cameraDirection = -invViewMat.Row2.XYZ;
        cameraUp = invViewMat.Row1.XYZ;
        cameraRight = invViewMat.Row0.XYZ;
    }

    
}
