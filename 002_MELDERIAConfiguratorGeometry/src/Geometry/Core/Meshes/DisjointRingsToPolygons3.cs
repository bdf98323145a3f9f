using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Collections;
using MELDERIA.Configurator.Geometry.Planar;
using MELDERIA.Configurator.Geometry.Planar.Computation;

namespace MELDERIA.Configurator.Geometry.Meshes;

/// <summary>
/// Joins the boundary edges of a set of coplanar faces into polygons with holes.
/// </summary>
public static class DisjointRingsToPolygons3<TVertex, TScalar>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// The edges (each ring running counter-clockwise about the plane's normal round its area, holes the other way) are
    /// joined into rings in the plane's UV space, and rings inside others become their holes.
    /// </summary>
    public static IEnumerable<Polygon3<TVertex, TScalar>> CreatePolygons(Plane<TScalar> plane, List<LineSegment3<TVertex, TScalar>> edges, object? tag)
    {
        var planeUV = PlaneOriginUV<TScalar>.FromPlane(plane);
        var projector = planeUV.CreateProjector();
        UVVertex3<TVertex, TScalar> Project(TVertex v) => new(v, projector.ProjectToUV(v.Position));

        var rings = edges
            .Select(e => new LineSegment<UVVertex3<TVertex, TScalar>, TScalar>(Project(e.A), Project(e.B)))
            .CreateRings(false);
        foreach (var polygon in RingsToPolygons.CreatePolygons(rings.Select(r => (r, r))))
        {
            yield return new Polygon3<TVertex, TScalar>(
                Polygon3<TVertex, TScalar>.UnprojectRing(polygon.Shell, plane),
                polygon.Holes.SelectToImmutableArray(h => Polygon3<TVertex, TScalar>.UnprojectRing(h, plane)),
                tag);
        }
    }
}
