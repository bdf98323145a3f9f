/*
 * Creates a Triangle2JsonConverter for any closed Triangle2 type and, like the converter it
 * builds, is internal.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Serialization;

class Triangle2JsonConverterFactory
    : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType &&
        typeToConvert.GetGenericTypeDefinition()
        == typeof(Triangle2<,>);

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        // CanConvert has already ensured the type is a closed Triangle2, so both indices exist.
        // The arguments are passed on as vertex then scalar, matching the order of
        // Triangle2JsonConverter's parameters.
        Type vertexType = typeToConvert.GetGenericArguments()[0];
        Type scalarType = typeToConvert.GetGenericArguments()[1];
        return (JsonConverter)Activator.CreateInstance(
            typeof(Triangle2JsonConverter<,>).MakeGenericType(
                [vertexType, scalarType])
        )!;
    }
}
