/*
 * Holds a set of parameter and property values as a JSON-serializable model, with polymorphic
 * value classes chosen by a "$type" discriminator. The Create factories turn a plain CLR value
 * into the matching value subclass, and each subclass gives its value back through GetValue.
 * CalculateDigest sorts both lists, writes each entry with a type tag into a BinaryWriter and
 * returns a Base64 SHA-1 hash. Two instances with the same entries in a different list order
 * therefore give the same digest.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Serialization;

// ReSharper disable once CheckNamespace
namespace MELDERIA.Configurator.DataFormats.Forms;

#pragma warning disable CS0659

/// <summary>
/// A json file with values for parameters and properties.
/// </summary>
public sealed class ConfigurationValues_1_0_0
{
    /// <summary>
    /// Defaults to SchemaUri so a newly built instance serializes with the URI that
    /// DeserializeBySchema dispatches on.
    /// </summary>
    [JsonPropertyName("$schema")] public string Schema { get; set; } = SchemaUri;
    public const string SchemaUri = "https://melderia.dk/configurator/forms/configuration-values/1.0.0";

    /// <summary>
    /// Parameters are written before properties, each group in its sorted order. BinaryWriter
    /// length-prefixes every string, so adjacent fields such as a name and its value can't run
    /// together into the same bytes as a different split.
    /// </summary>
    public string CalculateDigest()
    {
        using var sha = new System.Security.Cryptography.SHA1Managed();
        using var memoryStream = new MemoryStream();
        using var writer = new BinaryWriter(memoryStream, Encoding.UTF8, leaveOpen: false);
        foreach (var parameter in GetParametersSorted())
        {
            writer.Write("Parameter");
            // A null name or expression is written as an empty string instead of failing.
            writer.Write(parameter.ParameterName ?? "");
            writer.Write(parameter.GetValueExpression() ?? "");
        }

        foreach (var property in GetPropertiesSorted())
        {
            writer.Write("Property");
            // The property set Guid goes in as its 16 raw bytes rather than as text.
            writer.Write(property.PropertySetName.ToByteArray());
            writer.Write(property.PropertyName);
            // FormatDigestValue tags each value with its kind, so the text "True" and the boolean
            // true give different digest input ("Text:True" versus "Boolean:True").
            writer.Write(FormatDigestValue(property.GetValue()));
        }

        writer.Flush();
        var hash = sha.ComputeHash(memoryStream.ToArray());
        return Convert.ToBase64String(hash);
    }

    [JsonPropertyName("parameterValues")]
    [JsonRequired]
    public List<ParameterValue> ParameterValues { get; set; } = new();

    /// <summary>
    /// Ordinal comparison keeps the order independent of culture. The returned list is a new copy,
    /// so ParameterValues is left untouched.
    /// </summary>
    public IReadOnlyList<ParameterValue> GetParametersSorted()
    {
        return ParameterValues.OrderBy(p => p.ParameterName, StringComparer.Ordinal).ToList();
    }

    [JsonPropertyName("propertyValues")]
    [JsonRequired]
    public List<PropertyValue> PropertyValues { get; set; } = new();

    /// <summary>
    /// Orders a copy of PropertyValues by property set Guid, then by property name with ordinal
    /// comparison.
    /// </summary>
    public IReadOnlyList<PropertyValue> GetPropertiesSorted()
    {
        int ComparePropertyKey(PropertyValue p, PropertyValue w)
        {
            var propertySetNameCompare = p.PropertySetName.CompareTo(w.PropertySetName);
            if (propertySetNameCompare != 0)
            {
                return propertySetNameCompare;
            }

            return string.Compare(p.PropertyName, w.PropertyName, StringComparison.Ordinal);
        }

        var sorted = this.PropertyValues.ToList();
        sorted.Sort((p, w) => ComparePropertyKey(p, w));
        return sorted;
    }

    /// <summary>
    /// Accepts only the CLR types that the PropertyValue subclasses return from GetValue: null,
    /// string, DateTime, bool and decimal. Anything else throws. Decimals keep their scale, so 2.5m
    /// gives "Number:2.5" and 2.50m gives "Number:2.50".
    /// </summary>
    internal static string FormatDigestValue(object? propertyValue)
    {
        if (propertyValue == null)
        {
            return "null";
        }
        else if (propertyValue is string stringValue)
        {
            return $"Text:{stringValue}";
        }
        else if (propertyValue is System.DateTime dateTimeValue)
        {
            // The invariant culture fixes the date text whatever the machine's regional settings
            // are.
            return $"Date:{dateTimeValue.ToString(DateTimeFormatInfo.InvariantInfo)}";
        }
        else if (propertyValue is bool boolValue)
        {
            return $"Boolean:{(boolValue ? "True" : "False")}";
        }
        else if (propertyValue is decimal decimalValue)
        {
            return $"Number:{decimalValue.ToString(NumberFormatInfo.InvariantInfo)}";
        }
        else
        {
            throw new InvalidOperationException($"Can't calculate digest with a value of type '{propertyValue.GetType().FullName}'");
        }
    }

    /// <summary>
    /// Serialized with a "$type" field naming the subclass, so
    /// {"$type":"number","parameterName":"Width","value":12.5,"units":"mm"} reads back as a
    /// ParameterValue_Number.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "$type")]
    [JsonDerivedType(typeof(ParameterValue_Text), "text")]
    [JsonDerivedType(typeof(ParameterValue_Number), "number")]
    [JsonDerivedType(typeof(ParameterValue_Boolean), "boolean")]
    public abstract class ParameterValue
    {
        [JsonPropertyName("parameterName")] [JsonRequired] public string ParameterName { get; set; }

        public abstract object? GetValue();
        public abstract string GetValueExpression();

        /// <summary>
        /// Only string, decimal and bool are accepted. An int such as 5 is not a decimal here and
        /// throws ArgumentException, so callers must convert numbers first. numberUnits is used
        /// only for decimals.
        /// </summary>
        public static ParameterValue Create(string parameterName, object value, string? numberUnits)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            switch (value)
            {
                case string stringValue:
                    return new ParameterValue_Text() { ParameterName = parameterName, Value = stringValue };
                case decimal decimalValue:
                    return new ParameterValue_Number() { ParameterName = parameterName, Value = decimalValue, Units = numberUnits };
                case bool boolValue:
                    return new ParameterValue_Boolean() { ParameterName = parameterName, Value = boolValue };
                default:
                    throw new ArgumentException("Unsupported parameter value type: " + value.GetType().FullName, nameof(value));
            }
        }
    }
    public class ParameterValue_Text : ParameterValue
    {
        [JsonPropertyName("value")] [JsonRequired] public string Value { get; set; } = string.Empty;

        public override object GetValue()
        {
            return Value;
        }

        public override string GetValueExpression()
        {
            // Wraps the text in double quotes, so hello becomes "hello".
            return $"\"{Value}\"";
        }
    }

    public class ParameterValue_Number : ParameterValue
    {
        [JsonPropertyName("value")] [JsonRequired] public decimal Value { get; set; }
        [JsonPropertyName("units")] [JsonRequired] public string Units { get; set; }

        public override object GetValue()
        {
            return Value;
        }

        public override string GetValueExpression()
        {
            // Formats with the invariant culture and appends the units, falling back to "ul" when
            // Units is null: 12.5 with "mm" gives "12.5 mm", and with null it gives "12.5 ul".
            return Value.ToString(CultureInfo.InvariantCulture) + " " + (Units ?? "ul");
        }
    }

    public class ParameterValue_Boolean : ParameterValue
    {
        [JsonPropertyName("value")] [JsonRequired] public bool Value { get; set; }

        public override object GetValue()
        {
            return Value;
        }

        public override string GetValueExpression()
        {
            return Value ? "True" : "False";
        }
    }

    /// <summary>
    /// Uses the same "$type" discriminator scheme as ParameterValue, with a "null" kind that
    /// carries no value field.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "$type")]
    [JsonDerivedType(typeof(PropertyValue_Null), "null")]
    [JsonDerivedType(typeof(PropertyValue_Decimal), "decimal")]
    [JsonDerivedType(typeof(PropertyValue_Date), "date")]
    [JsonDerivedType(typeof(PropertyValue_String), "string")]
    [JsonDerivedType(typeof(PropertyValue_Boolean), "boolean")]
    public abstract class PropertyValue
    {
        [JsonPropertyName("propertySetName")] [JsonRequired] public Guid PropertySetName { get; set; }
        [JsonPropertyName("propertyName")] [JsonRequired] public string PropertyName { get; set; }

        public abstract object? GetValue();

        /// <summary>
        /// Unlike ParameterValue.Create, this accepts a null value and turns it into
        /// PropertyValue_Null. A DateTime is stored through the implicit conversion to the nested
        /// DateOnly, so its time of day is dropped.
        /// </summary>
        public static PropertyValue Create(Guid propertySetName, string propertyName, object? value)
        {
            if (value == null)
            {
                return new PropertyValue_Null() { PropertySetName = propertySetName, PropertyName = propertyName };
            }
            else if (value is decimal decimalValue)
            {
                return new PropertyValue_Decimal() { PropertySetName = propertySetName, PropertyName = propertyName, Value = decimalValue };
            }
            else if (value is System.DateTime dateTimeValue)
            {
                return new PropertyValue_Date() { PropertySetName = propertySetName, PropertyName = propertyName, Value = dateTimeValue };
            }
            else if (value is DateOnly dateOnlyValue)
            {
                // DateOnly in the test above is the nested class below, not System.DateOnly.
                return new PropertyValue_Date() { PropertySetName = propertySetName, PropertyName = propertyName, Value = dateOnlyValue };
            }
            else if (value is string stringValue)
            {
                return new PropertyValue_String() { PropertySetName = propertySetName, PropertyName = propertyName, Value = stringValue};
            }
            else if (value is bool boolValue)
            {
                return new PropertyValue_Boolean() { PropertySetName = propertySetName, PropertyName = propertyName, Value = boolValue };
            }
            else
            {
                throw new ArgumentException(string.Format("Unsupported value type: {0}", value.GetType()));
            }
        }
    }

    public class PropertyValue_Null : PropertyValue
    {
        public override object? GetValue()
        {
            return null;
        }
    }

    public class PropertyValue_Decimal : PropertyValue
    {
        [JsonPropertyName("value")] [JsonRequired] public decimal Value { get; set; }

        public override object GetValue()
        {
            return Value;
        }
    }

    /// <summary>
    /// Holds year, month and day only, serialized as three integer fields. The conversions to and
    /// from nullable DateTime pass null through.
    /// </summary>
    public class DateOnly
    {
        [JsonPropertyName("year")] [JsonRequired] public int Year { get; set; }
        [JsonPropertyName("month")] [JsonRequired] public int Month { get; set; }
        [JsonPropertyName("day")] [JsonRequired] public int Day { get; set; }

        public static implicit operator DateTime?(DateOnly? dateOnly)
        {
            if (dateOnly == null)
            {
                return null;
            }
            // Throws ArgumentOutOfRangeException for an impossible date such as month 2, day 30.
            return new System.DateTime(dateOnly.Year, dateOnly.Month, dateOnly.Day);
        }

        public static implicit operator DateOnly?(DateTime? dateTime)
        {
            if (dateTime == null)
            {
                return null;
            }
            return new DateOnly()
            {
                Year = dateTime.Value.Year,
                Month = dateTime.Value.Month,
                Day = dateTime.Value.Day
            };
        }
    }
    public class PropertyValue_Date : PropertyValue
    {
        [JsonPropertyName("value")] [JsonRequired] public DateOnly Value { get; set; }

        /// <summary>
        /// Returns a DateTime at midnight, so FormatDigestValue handles it in its DateTime branch.
        /// </summary>
        public override object? GetValue()
        {
            if (Value == null)
            {
                return null;
            }

            return new DateTime(Value.Year, Value.Month, Value.Day);
        }
    }

    public class PropertyValue_String : PropertyValue
    {
        [JsonPropertyName("value")] [JsonRequired] public string Value { get; set; }

        public override object GetValue()
        {
            return Value;
        }
    }

    public class PropertyValue_Boolean : PropertyValue
    {
        [JsonPropertyName("value")] [JsonRequired] public bool Value { get; set; }

        public override object GetValue()
        {
            return Value;
        }
    }
}
