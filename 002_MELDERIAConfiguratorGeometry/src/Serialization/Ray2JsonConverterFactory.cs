/*
 * Creates a Ray2JsonConverter for any closed Ray2 type, closing the converter over the ray's
 * single scalar argument. The result of CreateInstance is taken as non-null with the ! operator.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Ray2JsonConverterFactory
    : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType &&
        typeToConvert.GetGenericTypeDefinition() == typeof(Ray2<>);

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type valueType = typeToConvert.GetGenericArguments()[0];
        return (JsonConverter)Activator.CreateInstance(
            typeof(Ray2JsonConverter<>).MakeGenericType([valueType])
        )!;
    }
}
