using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Cameras;

public static partial class CameraUtils<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public static UnitVec3<TScalar> GetCameraRightRH(Vec3<TScalar> cameraDirection, Vec3<TScalar> cameraUp)
    {
        var forwards = -cameraDirection;
        var right = cameraUp.Cross(forwards);
        return right.NormalizeOr(UnitVec3<TScalar>.UnitX);
    }
    public static UnitVec3<TScalar> GetCameraRightLH(Vec3<TScalar> cameraDirection, Vec3<TScalar> cameraUp)
    {
        return cameraUp.Cross(cameraDirection).NormalizeOr(UnitVec3<TScalar>.UnitX);
    }

    public static IReadOnlyList<PlaneOriginUnitNormal<TScalar>> GetCameraFrustumPlanes(
        in Vec3<TScalar> cameraPosition,
        in UnitVec3<TScalar> cameraDirection,
        in UnitVec3<TScalar> cameraUp,
        in Vec2<TScalar> halfViewSizeAtDepthOne,
        TScalar? nearZ = null,
        TScalar? farZ = null
    ) {
        var result = new List<PlaneOriginUnitNormal<TScalar>>(
            4 + (nearZ.HasValue ? 1 : 0) + (farZ.HasValue ? 1 : 0));
        GetCameraFrustumPlanes(result, cameraPosition,
            cameraDirection, cameraUp, halfViewSizeAtDepthOne,
            nearZ, farZ
        );
        return result;
    }
}
