using System.Numerics;


namespace MELDERIA.Configurator.Geometry;

public interface IReadOnlyMatrix<out T>
{
    int Rows { get; }
    int Columns { get; }
    T this[int row, int column] { get; }
}

public interface IReadOnlyVector<out T>
{
    int Size { get; }
    T this[int index] { get; }
}
