using System.Collections.Immutable;

namespace MELDERIA.Configurator.Common.Blazor;

/// <summary>
/// Representation of a single select item.
/// </summary>
/// <typeparam name="TValue">Type of the value to be associated with a select item.</typeparam>
public class CfSelectOption<TValue> : IEquatable<CfSelectOption<TValue>>
    where TValue : notnull
{
    /// <summary>
    /// The value associated with the select item.
    /// </summary>
    public TValue Value { get; }

    /// <summary>
    /// The title of the select item to be used as a display text.
    /// </summary>
    public string Title { get; }

    /// <param name="value">The value associated with the select item.</param>
    /// <param name="title">The title of the select item to be used as a display text.</param>
    public CfSelectOption(TValue value, string title)
    {
        // Equality and hashing use only Value; two options with the same value and different
        // titles compare equal.
        Value = value;
        Title = title;
    }

    public override string ToString() => Title;

    public bool Equals(CfSelectOption<TValue>? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        return EqualityComparer<TValue>.Default.Equals(Value, other.Value);
    }

    public override bool Equals(object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // Exact type match, so an instance of a derived option type never equals a base instance
        // holding the same value.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((CfSelectOption<TValue>)obj);
    }

    public static bool operator ==(CfSelectOption<TValue>? left, CfSelectOption<TValue>? right) => object.Equals(left, right);

    public static bool operator !=(CfSelectOption<TValue>? left, CfSelectOption<TValue>? right) => !object.Equals(left, right);

    /// <summary>
    /// Consistent with Equals, which also compares Value only; a null value hashes to 0.
    /// </summary>
    public override int GetHashCode() => Value is not null ? EqualityComparer<TValue>.Default.GetHashCode(Value) : 0;

    public bool ValueEquals(TValue value) => EqualityComparer<TValue>.Default.Equals(Value, value);

    public static implicit operator CfSelectOption<TValue>((TValue value, string title) option) => new(option.value, option.title);

    /// <summary>
    /// A bare value becomes its own title via ToString; a null ToString result gives the title
    /// "null".
    /// </summary>
    public static implicit operator CfSelectOption<TValue>(TValue option) => new(option, option?.ToString() ?? "null");
}
