/*
 * Pairs a forward transform with a separately supplied inverse, neither derived from the other.
 * Inverse swaps the two and caches the result. The private constructor links that result back to
 * this instance, so Inverse().Inverse() returns the original object rather than a new one.
 */
namespace MELDERIA.Configurator.Geometry.Transforms;

/// <summary>
///     A transform with an explicit inverse
/// </summary>
public sealed class InvertibleTransform<TFrom, TTo> : IInvertibleTransform<TFrom, TTo>
{
    private readonly ITransform<TFrom, TTo>          forward;
    private readonly ITransform<TTo,   TFrom>        inverse;
    private          InvertibleTransform<TTo, TFrom> lazyInverted;

    private InvertibleTransform(ITransform<TFrom, TTo> forward, ITransform<TTo, TFrom> inverse, InvertibleTransform<TTo, TFrom> inverted)
    {
        this.forward   = forward;
        this.inverse   = inverse;
        lazyInverted = inverted;
    }

    public InvertibleTransform(ITransform<TFrom, TTo> forward, ITransform<TTo, TFrom> inverse)
    {
        this.forward = forward;
        this.inverse = inverse;
    }

    public TTo Transform(TFrom value)
    {
        return forward.Transform(value);
    }

    public IInvertibleTransform<TTo, TFrom> Inverse()
    {
        return lazyInverted ?? (lazyInverted = new InvertibleTransform<TTo, TFrom>(inverse, forward, this));
    }
}
