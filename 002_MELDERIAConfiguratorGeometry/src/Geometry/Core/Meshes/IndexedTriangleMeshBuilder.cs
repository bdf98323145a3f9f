namespace MELDERIA.Configurator.Geometry.Meshes;

/// <summary>
/// Collects triangles as a vertex list and a list of indices into it, three per triangle.
/// </summary>
public sealed class IndexedTriangleMeshBuilder<TVertex> where TVertex : struct
{
    private readonly Dictionary<TVertex, int>? indexByVertex;
    private readonly List<TVertex> vertices = [];
    private readonly List<int> indices = [];

    /// <param name="dedup">whether equal vertices share one index</param>
    public IndexedTriangleMeshBuilder(bool dedup)
    {
        indexByVertex = dedup ? new Dictionary<TVertex, int>() : null;
    }

    public IReadOnlyList<TVertex> Vertices => vertices;
    public IReadOnlyList<int> Indices => indices;

    /// <param name="twoSided">whether the reversed triangle is added as well</param>
    public void AddTriangle(TVertex a, TVertex b, TVertex c, bool twoSided)
    {
        var ia = GetIndex(a);
        var ib = GetIndex(b);
        var ic = GetIndex(c);
        indices.AddRange([ia, ib, ic]);
        if (twoSided)
            indices.AddRange([ia, ic, ib]);
    }

    private int GetIndex(TVertex vertex)
    {
        if (indexByVertex != null && indexByVertex.TryGetValue(vertex, out var index))
            return index;
        index = vertices.Count;
        vertices.Add(vertex);
        indexByVertex?.Add(vertex, index);
        return index;
    }
}
