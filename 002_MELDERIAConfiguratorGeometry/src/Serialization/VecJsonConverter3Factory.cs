/*
 * Creates a Vec3JsonConverter for any closed Vec3 type, closing the converter over the vector's
 * single scalar argument taken from GetGenericArguments. The options argument is not used.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Vec3JsonConverterFactory
    : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType &&
        typeToConvert.GetGenericTypeDefinition() == typeof(Vec3<>);

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type valueType = typeToConvert.GetGenericArguments()[0];
        return (JsonConverter)Activator.CreateInstance(
            typeof(Vec3JsonConverter<>).MakeGenericType( [valueType] )
        )!;
    }
}
