/*
 * Describes a versioned form as a JSON-serializable tree of controls and turns it into
 * configuration values. Deserialize reads JSON, using the "$type" discriminator on Control to pick
 * each concrete control class, and rejects a document whose "$schema" differs from SchemaUri.
 * AllControls walks the tree depth-first, descending into each GroupControl.
 * GetConfigurationValues filters that walk down to value controls, sending parameter controls to
 * ParameterValues and property controls to PropertyValues. Property controls expose their typed
 * value as object through GetValue, while parameter controls also render their value and options
 * as text expressions.
 */
using System;
using MELDERIA.Configurator.DataFormats.Common;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Linq;

namespace MELDERIA.Configurator.DataFormats.Forms
{
    public sealed class InventorForm_1_0_0
    {
        /// <summary>
        /// Default assigned to Schema on construction, and the only value Deserialize accepts.
        /// </summary>
        public const string SchemaUri = "https://schemas.example/configurator/forms/inventor-form/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } = SchemaUri;

        [JsonPropertyName("rootControls")]
        public List<Control> RootControls { get; set; } = new();

        /// <summary>
        /// Gets the controls, including child controls, depth-first.
        /// </summary>
        public IEnumerable<Control> AllControls()
        {
            // Lazy iterator: nothing is walked until the result is enumerated, and the lists must
            // not be changed while that enumeration is running.
            return EnumerateControlsDepthFirst(RootControls);
        }

        /// <summary>
        /// Pre-order walk: each control is yielded before its children. For roots [A, group G{B,
        /// C}, D] the order is A, G, B, C, D. Recursion depth equals the nesting depth of groups.
        /// </summary>
        private IEnumerable<Control> EnumerateControlsDepthFirst(List<Control> controls)
        {
            foreach (var control in controls)
            {
                yield return control;

                // Only GroupControl has children; the group itself was already yielded above, so
                // groups appear in the output alongside their contents.
                if (control is GroupControl group)
                {
                    foreach (var child in EnumerateControlsDepthFirst(group.Controls))
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the final configuration values. 
        /// </summary>
        public ConfigurationValues_1_0_0 GetConfigurationValues(bool includeReadOnly)
        {
            // Both lists start empty, so a form with no value controls gives an object with two
            // empty lists rather than nulls.
            var obj = new ConfigurationValues_1_0_0()
            {
                ParameterValues = new List<ConfigurationValues_1_0_0.ParameterValue>(),
                PropertyValues = new List<ConfigurationValues_1_0_0.PropertyValue>()
            };

            // OfType drops PictureControl and GroupControl, which carry no value. Order follows
            // the depth-first walk, so the output lists keep the form's order.
            var valueControls = AllControls().OfType<ValueControl>();

            foreach (var control in valueControls)
            {
                // Read-only controls are skipped unless the caller asks for them; editable
                // controls are always included.
                if (!includeReadOnly && control.ReadOnly)
                {
                    continue;
                }

                // The control types tested here do not derive from one another, so at most one
                // branch matches each control.
                if (control is ParameterControl_Text parameterControl_Text)
                {
                    obj.ParameterValues.Add(new ConfigurationValues_1_0_0.ParameterValue_Text()
                    {
                        ParameterName = parameterControl_Text.ParameterName,
                        Value = parameterControl_Text.Value
                    });
                }
                else if (control is ParameterControl_Number parameterControl_Number)
                {
                    // A null Units is replaced by a fixed default, but an empty string is passed
                    // through as is, whereas GetValueExpression treats null and empty alike.
                    obj.ParameterValues.Add(new ConfigurationValues_1_0_0.ParameterValue_Number()
                    {
                        ParameterName = parameterControl_Number.ParameterName,
                        Value = parameterControl_Number.Value,
                        Units = parameterControl_Number.Units ?? "ul"
                    });
                }
                else if (control is ParameterControl_Boolean parameterControl_Boolean)
                {
                    obj.ParameterValues.Add(new ConfigurationValues_1_0_0.ParameterValue_Boolean()
                    {
                        ParameterName = parameterControl_Boolean.ParameterName,
                        Value = parameterControl_Boolean.Value
                    });
                }
                else if (control is PropertyControl propertyControl)
                {
                    // GetValue boxes the typed value. For a date control it is a nullable DateTime
                    // converted from the nested DateOnly, so the factory receives a DateTime or
                    // null.
                    var value = propertyControl.GetValue();
                    obj.PropertyValues.Add(ConfigurationValues_1_0_0.PropertyValue.Create(propertyControl.PropertySetName, propertyControl.PropertyName, value));
                }
                else
                {
                    // Reached only by a ValueControl subclass not matched above; each new value
                    // control type needs its own branch here.
                    throw new NotImplementedException();
                }
            }

            return obj;
        }

        /// <summary>
        /// Null input returns null rather than throwing. Otherwise every control in the JSON must
        /// carry a "$type" listed on Control, and the schema check runs after parsing.
        /// </summary>
        public static InventorForm_1_0_0? Deserialize(string? json)
        {
            if (json == null)
            {
                return null;
            }

            var model = JsonSerializer.Deserialize<InventorForm_1_0_0>(json);

            // A missing "$schema" key leaves the initializer default in place and passes; only an
            // explicit different value, including null, is rejected.
            if (model.Schema != SchemaUri)
            {
                throw new Exception("Invalid schema: " + model.Schema);
            }

            return model;
        }


        /// <summary>
        /// These discriminator strings must match the "$type" values in stored JSON. A control
        /// class without a JsonDerivedType entry cannot be read or written through the Control
        /// base.
        /// </summary>
        [JsonPolymorphic(TypeDiscriminatorPropertyName = "$type")]
        [JsonDerivedType(typeof(PictureControl), typeDiscriminator: "picture")]
        [JsonDerivedType(typeof(GroupControl), typeDiscriminator: "group")]
        [JsonDerivedType(typeof(PropertyControl_Text), typeDiscriminator: "property:text")]
        [JsonDerivedType(typeof(PropertyControl_Number), typeDiscriminator: "property:number")]
        [JsonDerivedType(typeof(PropertyControl_Boolean), typeDiscriminator: "property:boolean")]
        [JsonDerivedType(typeof(PropertyControl_Date), typeDiscriminator: "property:date")]
        [JsonDerivedType(typeof(ParameterControl_Text), typeDiscriminator: "parameter:text")]
        [JsonDerivedType(typeof(ParameterControl_Number), typeDiscriminator: "parameter:number")]
        [JsonDerivedType(typeof(ParameterControl_Boolean), typeDiscriminator: "parameter:boolean")]
        public abstract class Control
        {
            [JsonPropertyName("controlId")]
            public Guid ControlId { get; set; }
        }


        /// <summary>
        /// Base for controls that contribute a value; GetConfigurationValues considers only
        /// subclasses of this type.
        /// </summary>
        public abstract class ValueControl : Control
        {
            [JsonPropertyName("title")]
            public string? Title { get; set; }

            [JsonPropertyName("readOnly")]
            public bool ReadOnly { get; set; }

            [JsonPropertyName("helperText")]
            public string? HelperText { get; set; }
        }

        public class PictureControl : Control
        {
            [JsonPropertyName("imageId")]
            public string? ImageId { get; set; }

            [JsonPropertyName("dynamicImageIdParameter")]
            public string? DynamicImageIdParameter { get; set; }
        }

        /// <summary>
        /// AllControls walks Controls recursively, so groups may nest inside groups to any depth.
        /// </summary>
        public class GroupControl : Control
        {
            [JsonPropertyName("title")]
            public string? Title { get; set; }

            [JsonPropertyName("controls")]
            public List<Control> Controls { get; set; }
        }

        /// <summary>
        /// Each property control adds one entry to PropertyValues, keyed by PropertySetName and
        /// PropertyName, with the value taken from GetValue.
        /// </summary>
        public abstract class PropertyControl : ValueControl
        {
            /// <summary>
            /// The guid of the property set.
            /// </summary>
            [JsonPropertyName("propertySetName")]
            public Guid PropertySetName { get; set; }

            [JsonPropertyName("propertyName")]
            public string PropertyName { get; set; }

            public abstract object? GetValue();

            /// <summary>
            /// Picks the subclass from the runtime type of value, then lets setProps fill shared
            /// fields such as the names. Null maps to an empty date control, so a null string never
            /// yields a text control. Only decimal makes a number control; an int or double reaches
            /// the ArgumentException. A DateTime goes through the implicit conversion, which keeps
            /// only year, month and day.
            /// </summary>
            public static PropertyControl Create(object? value, Action<PropertyControl> setProps)
            {
                PropertyControl propertyControl;

                if (value == null)
                {
                    propertyControl = new PropertyControl_Date()
                    {
                        Value = null
                    };
                }
                else if (value is DateTime dateTime)
                {
                    propertyControl = new PropertyControl_Date()
                    {
                        Value = dateTime,
                    };
                }
                else if (value is DateOnly dateOnly)
                {
                    propertyControl = new PropertyControl_Date()
                    {
                        Value = dateOnly,
                    };
                }
                else if (value is string text)
                {
                    propertyControl = new PropertyControl_Text()
                    {
                        Value = text,
                    };
                }
                else if (value is decimal number)
                {
                    propertyControl = new PropertyControl_Number()
                    {
                        Value = number,
                    };
                }
                else if (value is bool boolean)
                {
                    propertyControl = new PropertyControl_Boolean()
                    {
                        Value = boolean,
                    };
                }
                else
                {
                    throw new ArgumentException("Unsupported type: " + value.GetType().FullName);
                }

                // Runs after the value has been set, so setProps may read or overwrite it.
                setProps(propertyControl);


                return propertyControl;
            }
        }

        public class PropertyControl_Text : PropertyControl
        {
            [JsonPropertyName("value")]
            public string? Value { get; set; }

            public override object? GetValue()
            {
                return this.Value;
            }
        }

        public class PropertyControl_Number : PropertyControl
        {
            [JsonPropertyName("value")]
            public decimal Value { get; set; }

            public override object? GetValue()
            {
                return this.Value;
            }
        }

        public class PropertyControl_Boolean : PropertyControl
        {
            [JsonPropertyName("value")]
            public bool Value { get; set; }

            public override object? GetValue()
            {
                return this.Value;
            }
        }

        /// <summary>
        /// Nested date type with three plain integers. Inside the enclosing class this name takes
        /// precedence over the framework's own DateOnly, so Create's DateOnly branch matches this
        /// class.
        /// </summary>
        public class DateOnly
        {
            [JsonPropertyName("year")]
            public int Year { get; set; }

            [JsonPropertyName("month")]
            public int Month { get; set; }

            [JsonPropertyName("day")]
            public int Day { get; set; }

            /// <summary>
            /// Null maps to null. Otherwise the DateTime constructor checks the parts, so month 13,
            /// or day 31 in a 30-day month, throws ArgumentOutOfRangeException.
            /// </summary>
            public static implicit operator DateTime?(DateOnly? dateOnly)
            {
                if (dateOnly == null)
                {
                    return null;
                }

                return new DateTime(dateOnly.Year, dateOnly.Month, dateOnly.Day);
            }

            /// <summary>
            /// Drops the time of day and kind, keeping only the calendar date.
            /// </summary>
            public static implicit operator DateOnly?(DateTime? dateTime)
            {
                if (!dateTime.HasValue)
                {
                    return null;
                }

                return new DateOnly()
                {
                    Year = dateTime.Value.Year,
                    Month = dateTime.Value.Month,
                    Day = dateTime.Value.Day,
                };
            }
        }

        public class PropertyControl_Date : PropertyControl
        {
            [JsonPropertyName("value")]
            public DateOnly? Value { get; set; }

            /// <summary>
            /// Uses the implicit conversion, so an unset Value gives null and out-of-range parts
            /// throw here.
            /// </summary>
            public override object? GetValue()
            {
                return (DateTime?)Value;
            }
        }

        /// <summary>
        /// Besides a value, parameter controls render their current value and their allowed options
        /// as expression strings.
        /// </summary>
        public abstract class ParameterControl : ValueControl
        {
            [JsonPropertyName("parameterName")]
            public string ParameterName { get; set; }

            public abstract string GetValueExpression();

            public abstract string[]? GetOptionExpressions();
        }

        public class ParameterControl_Text : ParameterControl
        {
            [JsonPropertyName("value")]
            public string? Value { get; set; }

            [JsonPropertyName("options")]
            public List<string>? Options { get; set; }

            public override string GetValueExpression()
            {
                // A null Value yields an empty pair of quotes.
                return "\"" + Value + "\"";
            }

            public override string[]? GetOptionExpressions()
            {
                return this.Options?.Select(o => "\"" + o + "\"").ToArray();
            }
        }

        public class ParameterControl_Number : ParameterControl
        {
            [JsonPropertyName("value")]
            public decimal Value { get; set; }

            [JsonPropertyName("units")]
            public string? Units { get; set; }

            [JsonPropertyName("options")]
            public List<decimal>? Options { get; set; }

            public override string GetValueExpression()
            {
                // Invariant culture keeps a dot as the decimal separator on any machine. For
                // example, Value 2.5 with Units "mm" gives "2.5 mm", and with null or empty Units
                // just "2.5".
                var valueString = this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);

                if (!string.IsNullOrEmpty(this.Units))
                {
                    valueString += " " + this.Units;
                }

                return valueString;
            }

            public override string[]? GetOptionExpressions()
            {
                // Options are rendered without units, unlike the value expression.
                return this.Options?.Select(o => o.ToString(System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            }
        }

        public class ParameterControl_Boolean : ParameterControl
        {
            [JsonPropertyName("value")]
            public bool Value { get; set; }

            public override string GetValueExpression()
            {
                // Fixed literals, independent of the current culture.
                return this.Value ? "True" : "False";
            }

            public override string[]? GetOptionExpressions()
            {
                // Boolean parameters have no option list; callers get null, as for text or number
                // controls whose Options is null.
                return null;
            }
        }
    }
}
