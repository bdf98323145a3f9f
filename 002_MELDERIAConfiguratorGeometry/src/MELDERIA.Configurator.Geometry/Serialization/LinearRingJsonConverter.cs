/*
 * Writes a 2D linear ring as nothing but a JSON array of its vertices, with no wrapper object.
 * Read deserializes that array and hands it to the LinearRing constructor. Vertex values go
 * through the converters in the options. The factory matches any closed LinearRing type and builds
 * this converter with the same type arguments by reflection.
 */
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class LinearRingJsonConverter<TVertex, TScalar> : JsonConverter<LinearRing<TVertex, TScalar>>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public override LinearRing<TVertex, TScalar> Read(ref Utf8JsonReader reader,
                                                      Type               typeToConvert,
                                                      JsonSerializerOptions       options)
    {
        // The array is passed on as read, with no count or closure check in this converter.
        return new LinearRing<TVertex, TScalar>(JsonSerializer.Deserialize<ImmutableArray<TVertex>>(ref reader, options));
    }

    public override void Write(Utf8JsonWriter           writer,
                               LinearRing<TVertex, TScalar> value,
                               JsonSerializerOptions          options)
    {
        JsonSerializer.Serialize(writer, value.Vertices, options);
    }
}

public class LinearRingJsonConverterFactory : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
    {
        return typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(LinearRing<,>);
    }

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type[] types = typeToConvert.GetGenericArguments();
        return (JsonConverter)Activator.CreateInstance(typeof(LinearRingJsonConverter<,>).MakeGenericType(types));
    }
}
