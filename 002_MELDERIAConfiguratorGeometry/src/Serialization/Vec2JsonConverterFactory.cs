/*
 * Creates a Vec2JsonConverter for any closed Vec2 type, closing the converter over the vector's
 * single scalar argument. The converter's constraints limit that argument to IEEE 754
 * floating-point structs, and MakeGenericType throws for one that breaks them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Vec2JsonConverterFactory
    : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType &&
        typeToConvert.GetGenericTypeDefinition() == typeof(Vec2<>);

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type valueType = typeToConvert.GetGenericArguments()[0];
        return (JsonConverter)Activator.CreateInstance(
            typeof(Vec2JsonConverter<>).MakeGenericType( [valueType] )
        )!;
    }
}
