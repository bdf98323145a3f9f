/*
 * Creates a PolygonalMesh3JsonConverter for any closed PolygonalMesh3 type by matching its open
 * generic definition and closing the converter over the same vertex and scalar arguments. The
 * options argument is not used.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Serialization;

public sealed class PolygonalMesh3JsonConverterFactory
    : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType &&
        typeToConvert.GetGenericTypeDefinition()
        == typeof(PolygonalMesh3<,>);

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type[] arguments = typeToConvert.GetGenericArguments();
        return (JsonConverter?)Activator.CreateInstance(
            typeof(PolygonalMesh3JsonConverter<,>)
            .MakeGenericType(arguments)
        );
    }
}
