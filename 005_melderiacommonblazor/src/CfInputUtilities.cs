/*
 * Helpers for Blazor markup: joining class names, splitting and rejoining inline style text, and
 * building attribute dictionaries that carry a test id and index, plus ParameterValue, a value
 * holder that notifies listeners only when the stored value actually changes.
 */
using Microsoft.AspNetCore.Components;

namespace MELDERIA.Configurator.Common.Blazor;

public static class CssUtils
{

    public static string Classes(IEnumerable<string> classes) => string.Join(' ', classes);

    /// <summary>
    /// Both lists pass through a HashSet, so a class given twice appears once; for example
    /// "btn","active" plus "active" yields just two names.
    /// </summary>
    public static string Classes(IEnumerable<string> classes, params string[] extraClasses)
    {
        var distinctClasses = new HashSet<string>(classes.Concat(extraClasses));
        return string.Join(' ', distinctClasses);
    }

    public static IEnumerable<KeyValuePair<string, string>> ParseStyles(string styles)
    {
        var declarations = styles.Split(';', StringSplitOptions.RemoveEmptyEntries);
        foreach (var p in declarations)
        {
            // A declaration whose value holds another colon splits into three or more parts and is
            // skipped, as is a part with no colon at all.
            var nameAndValue = p.Split(':');
            if (nameAndValue.Length == 2)
            {
                yield return new KeyValuePair<string, string>(nameAndValue[0].Trim(), nameAndValue[1].Trim());
            }
        }
    }

    public static string FormatStyles(IEnumerable<KeyValuePair<string, string>> styles)
    {
        var sb = new System.Text.StringBuilder();
        foreach(var s in styles)
        {
            // The separator goes only between pairs, so two pairs format as "a: 1; b: 2" with no
            // trailing semicolon.
            if(sb.Length > 0)
            {
                sb.Append("; ");
            }
            sb.Append(s.Key);
            sb.Append(": ");
            sb.Append(s.Value);
        }
        return sb.ToString();
    }

}

public static class CypressUtils
{
    private const string GuiIdTag = "cy-id";
    private const string GuiIdIndexTag = "cy-index";

    public static Dictionary<string, object>? AddId(string id) => new() { { GuiIdTag, id } };

    public static Dictionary<string, object>? AddIdWithIndex(string id, int index) =>
        string.IsNullOrEmpty(id) ? null : new() { { GuiIdTag, id }, { GuiIdIndexTag, index } };
}

public class ParameterValue<T>(T value = default!)
{
    private T value = value;

    public EventCallback<T> ValueChanged = new();

    public event Action<T>? ValueChangedEvent;

    public T Value
    {
        get => value;
        set
        {
            if (EqualityComparer<T>.Default.Equals(this.value, value))
            {
                return;
            }

            this.value = value;
            
            // The setter starts the callback without awaiting it; SetValueAsync awaits it before
            // raising the plain event.
            ValueChanged.InvokeAsync(value);
            ValueChangedEvent?.Invoke(value);
        }
    }

    public async Task SetValueAsync(T newValue)
    {
        if (EqualityComparer<T>.Default.Equals(value, newValue))
        {
            return;
        }

        value = newValue;
        await ValueChanged.InvokeAsync(newValue);
        ValueChangedEvent?.Invoke(newValue);
    }
}
