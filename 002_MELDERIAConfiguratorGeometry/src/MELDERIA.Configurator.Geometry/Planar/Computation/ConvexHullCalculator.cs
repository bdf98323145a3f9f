using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Planar.Computation;

public static class ConvexHullCalculator
{
    /// <summary>
    /// The convex hull of the vertices as a counter-clockwise ring without straight vertices (monotone chain: the
    /// vertices sorted by X then Y, lower and upper chains built by dropping every vertex that does not turn left).
    /// </summary>
    public static ConvexRing<TVertex, TScalar> SimpleIterativeCCW<TVertex, TScalar>(IEnumerable<TVertex> vertices)
        where TVertex : struct, IVertex2<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        var points = vertices
            .DistinctBy(v => v.Position)
            .OrderBy(v => v.Position.X).ThenBy(v => v.Position.Y)
            .ToList();
        if (points.Count < 3)
            return new ConvexRing<TVertex, TScalar>(points.ToImmutableArray());

        var hull = new List<TVertex>(points.Count + 1);
        void AddChain(IEnumerable<TVertex> chain)
        {
            var start = hull.Count;
            foreach (var p in chain)
            {
                while (hull.Count >= start + 2 &&
                       (hull[^1].Position - hull[^2].Position).DeterminantSign(p.Position - hull[^1].Position) <= 0)
                    hull.RemoveAt(hull.Count - 1);
                hull.Add(p);
            }
            hull.RemoveAt(hull.Count - 1); // the last of one chain is the first of the other
        }

        AddChain(points);
        AddChain(Enumerable.Reverse(points));
        return new ConvexRing<TVertex, TScalar>(hull.ToImmutableArray());
    }
}
