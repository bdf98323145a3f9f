/*
 * Maps 2D points between a world span and a viewport span by relative position, optionally
 * flipping either axis. The inverse is the same mapping with the spans swapped and the same flags.
 * It is created on first request and then reused.
 */
using System.Numerics;


namespace MELDERIA.Configurator.Geometry.Transforms;

public sealed partial class ViewportTransform<TScalar> : IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public ViewportTransform(Span2<TScalar> viewportInWorld, Span2<TScalar> viewport, bool invertX, bool invertY)
    {
        this.viewportInWorld = viewportInWorld;
        this.viewport        = viewport;
        this.invertX         = invertX;
        this.invertY         = invertY;
    }

    private readonly Span2<TScalar> viewportInWorld;
    private readonly Span2<TScalar> viewport;
    private readonly bool           invertX;
    private readonly bool           invertY;

    private ViewportTransform<TScalar> lazyInverse;

    public IInvertibleTransform<Vec2<TScalar>, Vec2<TScalar>> Inverse()
    {
        if (lazyInverse != null)
        {
            return lazyInverse;
        }

        lazyInverse = new ViewportTransform<TScalar>(viewport, viewportInWorld, invertX, invertY);
        return lazyInverse;
    }

    /// <summary>
    ///     maps the point's relative position in the world span to the same relative position in the viewport, mirrored on
    ///     the inverted axes
    /// </summary>
    public Vec2<TScalar> Transform(Vec2<TScalar> value)
    {
        var uv = viewportInWorld.InverseInterpolate(value);
        // Flipping takes u to 1 - u, which is its own inverse. For example, uv (0.25, 0.25) with
        // invertY becomes (0.25, 0.75), and the inverse maps 0.75 back to 0.25.
        var u = invertX ? TScalar.One - uv.X : uv.X;
        var v = invertY ? TScalar.One - uv.Y : uv.Y;
        return viewport.Interpolate(u, v);
    }
}
