/*
 * Merges triangles that share a plane into larger polygons. Non-degenerate triangles are grouped
 * by their exact CalculatePlane value. A lone triangle becomes a three-vertex polygon, while a
 * larger group is reduced to its boundary edges and passed to DisjointRingsToPolygons3 to be
 * traced into polygons. Every output polygon carries the given tag.
 */
using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Meshes;

public static class TrianglesToPolygons3
{
    public static ImmutableArray<Polygon3<TVertex, TScalar>> Combine<TVertex, TScalar>(IReadOnlyList<Triangle3<TVertex, TScalar>> triangles, object? polygonTag)
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        // Keys rely on Plane equality, so triangles on nearly but not exactly the same plane go
        // into separate groups.
        Dictionary<Plane<TScalar>, List<Triangle3<TVertex, TScalar>>> map = new();
        foreach (var triangle in triangles)
        {
            // Degenerate triangles have no normal to build a plane from and are left out of the
            // output.
            if (triangle.IsZeroArea)
                continue;
            var plane = triangle.CalculatePlane();

            if (!map.TryGetValue(plane, out var list))
            {
                list = new List<Triangle3<TVertex, TScalar>>();
                map.Add(plane, list);
            }
            list.Add(triangle);
        }

        var entries = new HashSet<LineSegment3<TVertex, TScalar>>();
        var polygons = new List<Polygon3<TVertex, TScalar>>(triangles.Count);
        foreach (var (plane, group) in map)
        {
            if (group.Count == 1)
            {
                var t = group[0];
                var vertices = ImmutableArray.Create(t.A, t.B, t.C);
                polygons.Add(new Polygon3<TVertex, TScalar>(new LinearRing3<TVertex, TScalar>(vertices, plane), 
                    polygonTag));
                continue;
            }

            entries.Clear();
            foreach (var triangle in group)
            {
                if (triangle.IsZeroArea)
                    continue;

                foreach (var edge in triangle.Edges())
                {
                    // An edge cancels against its reverse from a neighbour of the same winding, so
                    // shared interior edges drop out and the boundary of the group's union
                    // remains; two triangles sharing a diagonal leave their four outer edges.
                    if (!entries.Remove(edge.Flip()))
                        entries.Add(edge);
                }
            }
            try
            {
                foreach (var poly in DisjointRingsToPolygons3<TVertex, TScalar>.CreatePolygons(plane, entries.ToList(), polygonTag))
                {
                    polygons.Add(poly);
                }
            }
            catch
            {
                // Reached when tracing throws; every triangle of the group is then added as its
                // own polygon on the group's plane.
                foreach (var t in group)
                {
                    var vertices = ImmutableArray.Create(t.A, t.B, t.C);
                    polygons.Add(new Polygon3<TVertex, TScalar>(new LinearRing3<TVertex, TScalar>(vertices, plane), 
                        polygonTag));
                }
            }
        }
        return polygons.ToImmutableArray();
    }
}
