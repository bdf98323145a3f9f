/*
 * Serializes Plane<TScalar> as a JSON object with the normal under "normal" and the offset under
 * "d". The converter is nested in a factory that accepts any closed Plane type. The factory
 * creates the converter for the plane's single type argument by reflection, so one registration
 * covers every IEEE floating-point scalar.
 */
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class PlaneJsonConverterFactory : JsonConverterFactory
{
    public class PlaneJsonConverter<TScalar> : JsonConverter<Plane<TScalar>> where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        /// <summary>
        /// Wrapper is a struct, so keys missing from the JSON leave Normal or D at their default
        /// values, which then reach the Plane constructor.
        /// </summary>
        private struct Wrapper
        {
            [JsonPropertyName("normal")] public Vec3<TScalar> Normal { get; set; }
            [JsonPropertyName("d")]      public TScalar       D { get; set; }
        }


        public override Plane<TScalar> Read(ref          Utf8JsonReader      reader,
                                                         Type                    typeToConvert,
                                                         JsonSerializerOptions options)
        {
            Wrapper wrapper = JsonSerializer.Deserialize<Wrapper>(ref reader, options);
            return new Plane<TScalar>(wrapper.Normal, wrapper.D);
        }

        public override void Write(Utf8JsonWriter writer, Plane<TScalar> value, JsonSerializerOptions options)
        {
            Wrapper wrapper = new() { Normal = value.Normal, D = value.D };
            JsonSerializer.Serialize(writer, wrapper, options);
        }
    }

    public override bool CanConvert(Type typeToConvert)
    {
        return typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(Plane<>);
    }

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type type = typeToConvert.GetGenericArguments()[0];
        return (JsonConverter)Activator.CreateInstance(typeof(PlaneJsonConverter<>).MakeGenericType(new[] { type }));
    }
}
