/*
 * Models a configurator form as JSON: a tree of controls, plus name/value state entries and
 * notifications, all under a schema ID that Deserialize and Serialize check. Groups nest further
 * controls, and value controls hold a typed value. Controls are read polymorphically through the
 * "$type" discriminator. AllControls flattens the tree depth first, and TryGetControl, the
 * change-message helpers and both SetControlValue methods walk that flattened sequence. Value
 * controls expose their value as an untyped object through GetValueAsObject, GetValueType and
 * SetValueAsObject, so callers can set a control by ID without knowing its concrete class.
 * CalculateInputKey hashes a serialization with change messages removed, and Clone is a
 * Serialize/Deserialize round trip.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Forms;

// NOTICE: Roslyn generates public constructors for the classes in this file. Avoid this by using the keyword
// "internal", see: https://learn.microsoft.com/en-us/dotnet/csharp/language-reference/keywords/internal

public sealed class ConfiguratorForm_1_0_0 {
  public const string SchemaUri = "https://schemas.example/configurator/forms/configurator-form/1.0.0";

  /// <summary>
  /// Property initializers keep their value when a key is absent from the JSON, so input without
  /// "$schema" passes the schema check, while an explicit null or any other string fails it.
  /// </summary>
  [JsonPropertyName("$schema")]
  public string Schema { get; set; } = SchemaUri; // Reject any input with a different schema ID.
  [JsonPropertyName("languageCode")]
  public string? LanguageCode { get; set; } // E.g. "en" or "da".
  [JsonPropertyName("canConfigureModel")]
  public bool CanConfigureModel { get; set; }
  [JsonPropertyName("configuration")]
  public ConfigurationValues_1_0_0? Configuration { get; set; }
  [JsonPropertyName("rootControls")]
  public List<Control> RootControls { get; set; } = [];
  [JsonPropertyName("stateValues")]
  public List<StateValue> StateValues { get; set; } = [];
  [JsonPropertyName("notifications")]
  public List<Notification> Notifications { get; set; } = [];


  public sealed class StateValue {
    [JsonPropertyName("name")]
    public string? Name { get; set; }
    [JsonPropertyName("value")]
    public string? Value { get; set; }
  }


  /// <summary>
  /// With the string converter, severities are written and read by name, e.g. "Warning", not by
  /// ordinal.
  /// </summary>
  [JsonConverter(typeof(JsonStringEnumConverter))]
  public enum NotificationSeverity {
    Info,
    Warning,
    Error,
  }


  public sealed class Notification {
    [JsonPropertyName("notificationId")]
    public string? NotificationId { get; set; }
    [JsonPropertyName("severity")]
    public NotificationSeverity Severity { get; set; }
    [JsonPropertyName("text")]
    public string? Text { get; set; }
  }


  /// <summary>
  /// The "$type" value picks the concrete class on read and is written on output; each
  /// single-select value type needs its own entry, e.g. a "single-select:int32-nullable" control
  /// carries int? values.
  /// </summary>
  [JsonPolymorphic(TypeDiscriminatorPropertyName = "$type")]
  [JsonDerivedType(typeof(ImageControl), "image")]
  [JsonDerivedType(typeof(GroupControl), "group")]
  [JsonDerivedType(typeof(TextControl), "text")]
  [JsonDerivedType(typeof(ToggleControl), "toggle")]
  [JsonDerivedType(typeof(NumericControl), "numeric")]
  [JsonDerivedType(typeof(DateControl), "date")]
  [JsonDerivedType(typeof(SingleSelectControl<decimal>), "single-select:decimal")]
  [JsonDerivedType(typeof(SingleSelectControl<decimal?>), "single-select:decimal-nullable")]
  [JsonDerivedType(typeof(SingleSelectControl<string>), "single-select:string")]
  [JsonDerivedType(typeof(SingleSelectControl<int>), "single-select:int32")]
  [JsonDerivedType(typeof(SingleSelectControl<int?>), "single-select:int32-nullable")]
  public abstract class Control {
    [JsonPropertyName("controlId")]
    public string? ControlId { get; set; }
    [JsonPropertyName("visible")]
    public bool Visible { get; set; }
  }


  public class ImageControl : Control {
    [JsonPropertyName("imageId")]
    public string? ImageId { get; set; }
  }


  public class GroupControl : Control {
    [JsonPropertyName("title")]
    public string? Title { get; set; }
    [JsonPropertyName("controls")]
    public List<Control> Controls { get; set; } = [];
    /// <summary>
    /// Defaults to true, so a group whose JSON omits the key starts expanded.
    /// </summary>
    [JsonPropertyName("initiallyExpanded")]
    public bool InitiallyExpanded { get; set; } = true;
  }


  public abstract class ValueControl : Control {
    [JsonPropertyName("title")]
    public string? Title { get; set; }
    /// <summary>
    /// Defaults to true, so a control whose JSON omits the key is enabled.
    /// </summary>
    [JsonPropertyName("enabled")]
    public bool Enabled { get; set; } = true;
    [JsonPropertyName("helperText")]
    public string? HelperText { get; set; }
    [JsonPropertyName("errorText")]
    public string? ErrorText { get; set; }
    [JsonPropertyName("warningText")]
    public string? WarningText { get; set; }
    [JsonPropertyName("changeMessage")]
    public string? ChangeMessage { get; set; }

    /// <summary>
    /// GetValueType reports the type SetValueAsObject expects, and SetControlValueAsObject and
    /// SetControlValueAsDotNetString decide how to convert or check an incoming value from it.
    /// </summary>
    public abstract object? GetValueAsObject();
    public abstract Type GetValueType();
    public abstract void SetValueAsObject(object? value);
  }


  public class TextControl : ValueControl {
    [JsonPropertyName("value")]
    public string? Value { get; set; }

    public override object? GetValueAsObject() => Value;
    public override Type GetValueType() => typeof(string);
    /// <summary>
    /// A null input is stored as an empty string, so after this setter Value is never null.
    /// </summary>
    public override void SetValueAsObject(object? value) => Value = (string?) value ?? "";
  }


  public class ToggleControl : ValueControl {
    [JsonPropertyName("value")]
    public bool Value { get; set; }

    public override object? GetValueAsObject() => Value;
    public override Type GetValueType() => typeof(bool);
    /// <summary>
    /// Unboxes directly, so a null or non-bool value throws instead of becoming false.
    /// </summary>
    public override void SetValueAsObject(object? value) => Value = (bool) value!;
  }


  public class NumericControl : ValueControl {
    [JsonPropertyName("value")]
    public decimal Value { get; set; }
    [JsonPropertyName("units")]
    public string? Units { get; set; }
    [JsonPropertyName("incrementStep")]
    public decimal? IncrementStep { get; set; }
    [JsonPropertyName("minValue")]
    public decimal? MinValue { get; set; }
    [JsonPropertyName("maxValue")]
    public decimal? MaxValue { get; set; }

    public override object? GetValueAsObject() => Value;
    public override Type GetValueType() => typeof(decimal);
    public override void SetValueAsObject(object? value) => Value = (decimal) value!;
  }


  /// <summary>
  /// Partial date; not containing time information. Since we don't have a NuGet dependency to Noda Time's LocalDate, we just use this type to represent what we expect the LocalDate to look like client-side. It's meant to be convertible into .NET's DateTime, so that it can be used with the HTML5 date picker in component libraries.
  /// </summary>
  public class DateOnly {
    [JsonPropertyName("year")]
    public int Year { get; set; }
    [JsonPropertyName("month")]
    public int Month { get; set; }
    [JsonPropertyName("day")]
    public int Day { get; set; }

    /// <summary>
    /// Throws ArgumentOutOfRangeException when the fields do not form a valid date, e.g. Month 13
    /// or Day 31 with Month 4.
    /// </summary>
    public static implicit operator DateTime?(DateOnly? dateOnly) {
      if (dateOnly == null) {
        return null;
      }
      return new DateTime(dateOnly.Year, dateOnly.Month, dateOnly.Day);
    }

    /// <summary>
    /// Keeps only the date part; a DateTime at 14:30 on day 5 of month 3 becomes Month 3, Day 5
    /// with its year, and the time is lost.
    /// </summary>
    public static implicit operator DateOnly?(DateTime? dateTime) {
      if (dateTime == null) {
        return null;
      }
      return new DateOnly {
        Year = dateTime.Value.Year,
        Month = dateTime.Value.Month,
        Day = dateTime.Value.Day,
      };
    }
  }


  public class DateControl : ValueControl {
    [JsonPropertyName("value")]
    public DateOnly? Value { get; set; }

    /// <summary>
    /// Returns a DateTime at midnight, matching GetValueType, so callers see DateTime rather than
    /// DateOnly.
    /// </summary>
    public override object? GetValueAsObject() {
      if (Value == null) {
        return null;
      }
      return new DateTime(Value.Year, Value.Month, Value.Day);
    }

    public override Type GetValueType() => typeof(DateTime);

    /// <summary>
    /// Accepts both types; a DateTime goes through the implicit conversion above and loses its time
    /// of day.
    /// </summary>
    public override void SetValueAsObject(object? value) => Value = value switch {
      DateOnly dateOnly => dateOnly,
      DateTime dateTime => dateTime,
      null => null,
      _ => throw new ArgumentException("Expected DateOnly or DateTime but got " + value.GetType().Name),
    };
  }


  public class SelectOption<TValue> {
    [JsonPropertyName("value")]
    public TValue? Value { get; set; }
    [JsonPropertyName("title")]
    public string? Title { get; set; }
  }


  public abstract class SingleSelectControl : ValueControl {
    /// <summary>
    /// Returns a new list of boxed copies, so editing it does not change the typed Options.
    /// </summary>
    public abstract List<SelectOption<object?>> GetOptionsAsObjects();
  }


  public class SingleSelectControl<T> : SingleSelectControl {
    [JsonPropertyName("options")]
    public List<SelectOption<T>> Options { get; set; } = [];
    [JsonPropertyName("value")]
    public T? Value { get; set; }

    public override object? GetValueAsObject() => Value;

    public override List<SelectOption<object?>> GetOptionsAsObjects() => Options.Select(o => new SelectOption<object?> {
      Value = o.Value,
      Title = o.Title,
    }).ToList();

    /// <summary>
    /// A null input becomes default(T): null for string and nullable types, but 0 for int and
    /// decimal. A non-null value must unbox to T, e.g. a boxed int works for T = int?, while a
    /// boxed long throws.
    /// </summary>
    public override void SetValueAsObject(object? valueAsObject) => Value = valueAsObject != null ? (T?) valueAsObject : default;

    public override Type GetValueType() => typeof(T);
  }


  /// <summary>
  /// Pre-order walk: each group is yielded before its children, e.g. [A, G{B, C}, D] yields A, G,
  /// B, C, D. Being lazy, it reflects the tree as it is when enumerated.
  /// </summary>
  private IEnumerable<Control> EnumerateControlsDepthFirst(List<Control> controls) {
    foreach (var control in controls) {
      yield return control;
      if (control is GroupControl c) {
        foreach (var o in EnumerateControlsDepthFirst(c.Controls)) {
          yield return o;
        }
      }
    }
  }

  public IEnumerable<Control> AllControls() => EnumerateControlsDepthFirst(RootControls);


  public string CalculateInputKey() {
    // Create a serialization without change messages, and consume it when calculating the key, mimicking a client that does not implement change messages.
    var cloned = HasChangeMessages() ? Clone() : this;
    // When no control has a change message the form itself is used, and clearing is then harmless
    // because every ChangeMessage is already null; otherwise the clone absorbs the clearing and
    // the caller's form keeps its messages.
    cloned.ClearChangeMessages();
    // Default options give compact, unindented JSON, unlike Serialize, and the key depends on this
    // exact output.
    var json = JsonSerializer.Serialize(cloned); // Randomness is not allowed in this function!
    var bytes = Encoding.UTF8.GetBytes(json);
    using var sha256 = new SHA256Managed();
    // A 32-byte SHA-256 digest encodes to a 44-character Base64 string.
    return Convert.ToBase64String(sha256.ComputeHash(bytes));
  }

  private static string ValueToDigestExpression(object? value) {
    // WARNING: Don't change the following expressions without also modifying Forms.tsx!
    static string formatDateTime(DateTime value) => value.ToString(DateTimeFormatInfo.InvariantInfo);
    static string formatDecimal(decimal value) => value.ToString(NumberFormatInfo.InvariantInfo);
    return value == null ? "null" : value switch {
      string a => "String:" + a,
      decimal a => "Decimal:" + formatDecimal(a),
      bool a => "Boolean:" + (a ? "True" : "False"),
      int a => "Int32:" + a.ToString(NumberFormatInfo.InvariantInfo),
      DateTime a => "DateTime:" + formatDateTime(a),
      byte[] a => "Binary:" + Convert.ToBase64String(a),
      _ => throw new InvalidOperationException("Can't calculate digest for a value of type '" + value.GetType().FullName + "'"),
    };
  }


  public Control? TryGetControl(string controlId) {
    // Compares with ==, so IDs match case-sensitively; with duplicate IDs the first one in
    // depth-first order wins.
    return AllControls().FirstOrDefault(c => c.ControlId == controlId);
  }

  public static ConfiguratorForm_1_0_0? Deserialize(string json) {
    // A null string returns null instead of reaching the serializer, which would throw on it.
    if (json == null) {
      return null;
    }
    var form = JsonSerializer.Deserialize<ConfiguratorForm_1_0_0>(json);
    if (form != null && form.Schema != SchemaUri) {
      throw new Exception("Invalid schema: " + form.Schema);
    }
    return form; // Someone might be calling us with JSON "null".
  }

  public string Serialize() {
    // This check also guards Clone, which round-trips through this method.
    if (Schema != SchemaUri) {
      throw new Exception("Invalid schema: " + Schema);
    }
    // Indented output is for readability only; CalculateInputKey serializes separately without
    // indentation.
    return JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true });
  }

  /// <summary>
  /// Lets CalculateInputKey skip cloning when there is nothing to clear.
  /// </summary>
  private bool HasChangeMessages() => AllControls().OfType<ValueControl>().Any(control => control.ChangeMessage != null);

  public void ClearChangeMessages() {
    foreach (var control in AllControls().OfType<ValueControl>()) {
      control.ChangeMessage = null;
    }
  }

  public ConfiguratorForm_1_0_0 Clone() {
    // Deep copy via a JSON round trip, so the copy shares no controls or lists with this form and
    // keeps each control's concrete type through "$type".
    return Deserialize(Serialize())!;
  }

  public void SetControlValueAsDotNetString(string controlId, string? valueAsString) {
    // Groups and images are reported as not found too, as are unknown IDs.
    if (TryGetControl(controlId) is not ValueControl control) {
      throw new Exception($"Control '{controlId}' not found");
    }

    object? value;
    Type valueType = control.GetValueType();
    if (valueType == typeof(DateTime)) {
      // Invariant culture parsing reads the month before the day in numeric dates.
      value = valueAsString == null ? null : Convert.ToDateTime(valueAsString, DateTimeFormatInfo.InvariantInfo);
    } else if (valueType == typeof(decimal)) {
      // Convert.ToDecimal returns 0 for a null string, so null sets a numeric control to zero;
      // "1.5" parses with a dot separator whatever the current culture.
      value = Convert.ToDecimal(valueAsString, NumberFormatInfo.InvariantInfo);
    } else if (valueType == typeof(bool)) {
      // Only the exact text "True" gives true; "true", "1" or null all give false.
      value = valueAsString == bool.TrueString;
    } else if (valueType == typeof(string)) {
      value = valueAsString;
    } else {
      // Single-select controls over int, int? or decimal? end up here; decimal and string
      // single-selects take the branches above.
      throw new NotSupportedException($"Value type '{valueType.FullName}' is not supported");
    }
    control.SetValueAsObject(value);
  }

  public void SetControlValueAsObject(string controlId, object? value) {
    if (TryGetControl(controlId) is not ValueControl control) {
      throw new Exception($"Control '{controlId}' not found");
    }
    Type valueType = control.GetValueType();
    // Compares exact runtime types after unwrapping Nullable<T>: a boxed int passes for an int?
    // control, but an int for a decimal control, or a DateOnly for a date control whose type is
    // DateTime, is rejected.
    if (value != null && (Nullable.GetUnderlyingType(valueType) ?? valueType) != value.GetType()) {
      throw new Exception($"Value type mismatch: {valueType.FullName} != {value.GetType().FullName}");
    }
    // Null is refused for non-nullable value types such as bool, decimal and int; a date control
    // is exempt because its stored DateOnly may be null.
    if (value == null && valueType.IsValueType && Nullable.GetUnderlyingType(valueType) == null && control is not DateControl) {
      throw new Exception("Value type does not allow null.");
    }
    control.SetValueAsObject(value);
  }
}
