/*
 * Writes a multipolygon as a JSON array of its polygons. Read takes the array back as a list and
 * freezes it into an ImmutableArray for the MultiPolygon constructor. Each polygon is handled by
 * whatever converter the options supply for Polygon. The factory matches any closed MultiPolygon
 * type and builds this converter by reflection with the same type arguments.
 */
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class MultiPolygonJsonConverter<TVertex, TScalar> : JsonConverter<MultiPolygon<TVertex, TScalar>>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public override MultiPolygon<TVertex, TScalar> Read(ref          Utf8JsonReader      reader,
                                                                     Type                    typeToConvert,
                                                                     JsonSerializerOptions options)
    {
        List<Polygon<TVertex, TScalar>> list = JsonSerializer.Deserialize<List<Polygon<TVertex, TScalar>>>(ref reader, options);

        // A JSON null gives a null list and so a null multipolygon. An empty array gives a
        // multipolygon with no polygons.
        if (list == null)
        {
            return null;
        }

        return new MultiPolygon<TVertex, TScalar>(list.ToImmutableArray());
    }

    public override void Write(Utf8JsonWriter                   writer,
                               MultiPolygon<TVertex, TScalar> value,
                               JsonSerializerOptions          options)
    {
        // Only Polygons is written, so Read sees the same array shape.
        JsonSerializer.Serialize(writer, value.Polygons, options);
    }
}

public class MultiPolygonJsonConverterFactory : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
    {
        return typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(MultiPolygon<,>);
    }

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type[] types = typeToConvert.GetGenericArguments();
        return (JsonConverter)Activator.CreateInstance(typeof(MultiPolygonJsonConverter<,>).MakeGenericType(types));
    }
}
