/*
 * Immutable reference box around a struct value. A nullable field of this type uses null to mean
 * "not yet computed" and holds the result once it is set.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace MELDERIA.Configurator.Geometry.Planar;

[SuppressMessage("Style", "IDE0250:Make struct \'readonly\'", Justification = "<Pending>")]
public class LazyValueBox<T> where T : struct {
    /// <summary>
    /// Shared instances, so FromBoolean returns an existing box instead of allocating a new one.
    /// </summary>
    public static readonly LazyValueBox<bool> True = new(true);
    public static readonly LazyValueBox<bool> False = new(false);

    public readonly T Value;

    public static LazyValueBox<bool> FromBoolean(bool value) {
        return value ? True : False;
    }

    public LazyValueBox(T value) {
        Value = value;
    }

    [return: NotNullIfNotNull(nameof(value))]
    public static implicit operator LazyValueBox<T>?(in T? value) => value is null ? null : new LazyValueBox<T>(value.Value);

    public static T GetOrCalculate(ref LazyValueBox<T>? box, Func<T> calculate) {
        // Runs calculate only while the box is null. The result is boxed through the implicit
        // conversion and stored back through the ref.
        box ??= calculate();
        return box.Value;
    }
}
