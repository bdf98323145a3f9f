using System.Numerics;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Meshes.Csg;

/// <summary>
/// The pieces of a face left by slicing it, in the face's default UV space.
/// </summary>
public sealed class CsgPolygonSliceReport<TVertex, TScalar>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public CsgPolygonSliceReport(IReadOnlyList<Polygon<UVVertex3<TVertex, TScalar>, TScalar>> polygonsRemaining)
    {
        PolygonsRemaining = polygonsRemaining;
    }

    public IReadOnlyList<Polygon<UVVertex3<TVertex, TScalar>, TScalar>> PolygonsRemaining { get; }
}

public static class CsgPolygonBoolean3<TVertex, TScalar>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Slices the face by the cutter. A cutter on another plane splits the face along its plane (the pieces on both
    /// sides remain); a cutter in the face's plane is cut out of the face (the pieces outside it remain).
    /// </summary>
    public static CsgPolygonSliceReport<TVertex, TScalar> SlicePolygon(Polygon3<TVertex, TScalar> face, Polygon3<TVertex, TScalar> cutter)
    {
        var coplanar = face.Plane.Normal.Cross(cutter.Plane.Normal).IsZero
                       && cutter.Vertices().All(v => face.Plane.IsPointOnPlane(v.Position));
        List<Polygon3<TVertex, TScalar>> pieces = [];
        if (coplanar)
        {
            pieces.Add(face);
            foreach (var part in cutter.Shell.DefaultProjectToUV().SliceByConcaveVertices())
                pieces = CutOutConvex(pieces, part.Select(v => v.Vertex.Position).ToList(), face.Plane.Normal);
        }
        else
        {
            face.Slice(cutter.Plane, pieces, pieces);
        }

        var planeUV = face.DefaultPlaneUV;
        return new CsgPolygonSliceReport<TVertex, TScalar>(pieces.Select(p => p.ProjectToUV(planeUV)).ToList());
    }

    /// <summary>
    /// Slices the face by a piece of another face, given in that face's UV space (its vertices carry their positions).
    /// </summary>
    public static CsgPolygonSliceReport<TVertex, TScalar> SlicePolygon(Polygon3<TVertex, TScalar> face, Polygon<UVVertex3<TVertex, TScalar>, TScalar> cutter)
    {
        var plane = Plane<TScalar>.FromLinearRing(cutter.Shell.Vertices.Select(v => v.Vertex).ToList())
                    ?? throw new ArgumentException("The cutter has no area.", nameof(cutter));
        return SlicePolygon(face, Polygon3<TVertex, TScalar>.UnprojectPolygon(cutter, plane, face.Tag));
    }

    /// <summary>
    /// The parts of the pieces outside the convex ring: for each edge, the part beyond the edge's plane (upright on the
    /// face) is kept, the rest goes on to the next edge; what is left after all edges lies inside and is dropped.
    /// </summary>
    private static List<Polygon3<TVertex, TScalar>> CutOutConvex(List<Polygon3<TVertex, TScalar>> pieces, List<Vec3<TScalar>> ring, Vec3<TScalar> faceNormal)
    {
        var outside = new List<Polygon3<TVertex, TScalar>>();
        var ringNormal = Vec3<TScalar>.Zero;
        for (var i = 0; i < ring.Count; i++)
            ringNormal += ring[i].Cross(ring[(i + 1) % ring.Count]);
        var turn = ringNormal.Dot(faceNormal) >= TScalar.Zero ? TScalar.One : -TScalar.One;

        var inside = pieces;
        for (var i = 0; i < ring.Count && inside.Count > 0; i++)
        {
            var a = ring[i];
            var b = ring[(i + 1) % ring.Count];
            var edgePlane = Plane<TScalar>.FromOriginNormal(a, (b - a).Cross(faceNormal) * turn);
            var next = new List<Polygon3<TVertex, TScalar>>();
            foreach (var piece in inside)
                piece.Slice(edgePlane, next, outside);
            inside = next;
        }
        return outside;
    }
}

public static class CsgPolygonExtensions
{
    /// <summary>
    /// How many of the piece's vertex positions are in the set.
    /// </summary>
    public static int PointIntersectionCount<TVertex, TScalar>(this Polygon<UVVertex3<TVertex, TScalar>, TScalar> polygon, ISet<Vec3<TScalar>> positions)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
        => polygon.Vertices().Count(v => positions.Contains(v.Vertex.Position));

    /// <summary>
    /// Whether the vertices of both pieces lie in one plane.
    /// </summary>
    public static bool IsPlanarAndCoplanar<TVertex, TScalar>(this Polygon<UVVertex3<TVertex, TScalar>, TScalar> polygon, Polygon<UVVertex3<TVertex, TScalar>, TScalar> other)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        if (Plane<TScalar>.FromLinearRing(polygon.Shell.Vertices.Select(v => v.Vertex).ToList()) is not { } plane)
            return false;
        return polygon.Vertices().Concat(other.Vertices()).All(v => plane.IsPointOnPlane(v.Vertex.Position));
    }
}
