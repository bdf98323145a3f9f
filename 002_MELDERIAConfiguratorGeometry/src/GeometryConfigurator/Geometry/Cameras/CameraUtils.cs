/*
 * Builds camera basis vectors and view-frustum planes. The right vector is up crossed with the
 * viewing direction, which the right-handed form negates first. Both forms fall back to UnitX when
 * that cross product has zero or non-finite length. The frustum builder takes right from the RH
 * form and re-derives up from it. It then turns the four edge rays at depth one into side planes
 * through the camera position, adding near and far planes only when their distances are given.
 */
using System.Numerics;

namespace MELDERIA.Configurator.Geometry.Cameras;

public static partial class CameraUtils<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public static UnitVec3<TScalar> GetCameraRightRH(Vec3<TScalar> cameraDirection, Vec3<TScalar> cameraUp)
    {
        // Negating the direction makes up × (-direction) the right-handed right; e.g. direction
        // (0,0,-1) and up (0,1,0) give forwards (0,0,1) and right (1,0,0).
        var forwards = -cameraDirection;
        var right = cameraUp.Cross(forwards);
        return right.NormalizeOr(UnitVec3<TScalar>.UnitX);
    }
    public static UnitVec3<TScalar> GetCameraRightLH(Vec3<TScalar> cameraDirection, Vec3<TScalar> cameraUp)
    {
        // The direction is not negated, so for the same inputs this is the negation of the RH
        // result, unless both fall back to UnitX.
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
        // The capacity is the 4 side planes plus one each for near and far, e.g. 6 when both are
        // given.
        var result = new List<PlaneOriginUnitNormal<TScalar>>(
            4 + (nearZ.HasValue ? 1 : 0) + (farZ.HasValue ? 1 : 0));
        GetCameraFrustumPlanes(result, cameraPosition,
            cameraDirection, cameraUp, halfViewSizeAtDepthOne,
            nearZ, farZ
        );
        return result;
    }

    /// <summary>
    /// Adds the frustum's planes to the list, normals pointing inwards: left, right, bottom, top, then near and far if given.
    /// </summary>
    public static void GetCameraFrustumPlanes(
        List<PlaneOriginUnitNormal<TScalar>> result,
        in Vec3<TScalar> cameraPosition,
        in UnitVec3<TScalar> cameraDirection,
        in UnitVec3<TScalar> cameraUp,
        in Vec2<TScalar> halfViewSizeAtDepthOne,
        TScalar? nearZ,
        TScalar? farZ
    ) {
        Vec3<TScalar> direction = cameraDirection;
        Vec3<TScalar> up = cameraUp;
        Vec3<TScalar> right = GetCameraRightRH(direction, up);
        // Re-deriving up makes it perpendicular to right and direction, so the four edge rays span
        // a true rectangle even when cameraUp leaned toward the view direction.
        up = right.Cross(-direction);
        var halfRight = right * halfViewSizeAtDepthOne.X;
        var halfUp = up * halfViewSizeAtDepthOne.Y;

        void AddSide(Vec3<TScalar> edgeDirection, Vec3<TScalar> along, List<PlaneOriginUnitNormal<TScalar>> planes, Vec3<TScalar> position)
        {
            // The plane holds the camera position, the edge ray and the along axis. Flipping
            // toward the view direction makes the normal point inward. With halfViewSizeAtDepthOne
            // (1, 1), each side leans 45° from the direction. NormalizeOrThrow throws if the edge
            // ray is parallel to along.
            var normal = edgeDirection.Cross(along);
            if (normal.Dot(direction) < TScalar.Zero)
                normal = -normal;
            planes.Add(new PlaneOriginUnitNormal<TScalar>(position, normal.NormalizeOrThrow()));
        }

        AddSide(direction - halfRight, up, result, cameraPosition);
        AddSide(direction + halfRight, up, result, cameraPosition);
        AddSide(direction - halfUp, right, result, cameraPosition);
        AddSide(direction + halfUp, right, result, cameraPosition);
        if (nearZ.HasValue)
            result.Add(new PlaneOriginUnitNormal<TScalar>(cameraPosition + direction * nearZ.Value, cameraDirection));
        if (farZ.HasValue)
            result.Add(new PlaneOriginUnitNormal<TScalar>(cameraPosition + direction * farZ.Value, -cameraDirection));
    }
}
