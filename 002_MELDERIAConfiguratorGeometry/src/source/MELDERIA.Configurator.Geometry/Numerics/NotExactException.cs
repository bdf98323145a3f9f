namespace MELDERIA.Configurator.Geometry.Numerics;

/// <summary>
/// Thrown by an exact number type for an operation whose result it cannot represent exactly (roots, logarithms, trigonometry).
/// </summary>
public class NotExactException : Exception
{
    public NotExactException() : base("The result of this operation cannot be represented exactly.")
    {
    }
}
