/*
 * Creates a PolygonJsonConverter for any closed Polygon type. CanConvert accepts only generic
 * types whose open definition is Polygon<,>, so a non-generic type or any other generic type is
 * refused.
 */
using System;
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class PolygonJsonConverterFactory
    : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
    {
        if (!typeToConvert.IsGenericType)
        {
            return false;
        }

        if (typeToConvert.GetGenericTypeDefinition()
            != typeof(Polygon<,>))
        {
            return false;
        }

        return true;
    }

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type[] arguments = typeToConvert.GetGenericArguments();
        // The converter is closed over the same two type arguments, vertex first and scalar
        // second. The options argument is not used.
        return (JsonConverter?)Activator.CreateInstance(
            typeof(PolygonJsonConverter<,>).MakeGenericType( arguments )
        );
    }
}
