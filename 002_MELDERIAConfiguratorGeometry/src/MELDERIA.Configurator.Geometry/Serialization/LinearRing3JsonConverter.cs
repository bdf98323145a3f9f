/*
 * Reads and writes a 3D linear ring as a JSON object with "plane" and "vertices" keys, routed
 * through a private wrapper class. The factory builds the matching closed converter by reflection
 * for any LinearRing3 type. The plane and vertex values use whatever converters the options
 * supply, such as a registered PlaneJsonConverterFactory.
 */
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Meshes;


namespace MELDERIA.Configurator.Geometry.Serialization;

public class LinearRing3JsonConverterFactory : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
    {
        return typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(LinearRing3<,>);
    }

    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type[] types = typeToConvert.GetGenericArguments();
        // Passes both type arguments through in their original order.
        return (JsonConverter)Activator.CreateInstance(typeof(LinearRing3JsonConverter<,>).MakeGenericType(types));
    }
}

public class LinearRing3JsonConverter<TVertex, TScalar> : JsonConverter<LinearRing3<TVertex, TScalar>>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public override LinearRing3<TVertex, TScalar> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        Wrapper wrapper = JsonSerializer.Deserialize<Wrapper>(ref reader, options);
        // Wrapper is a class, so a JSON null gives null here and the ring is null too.
        if (wrapper == null)
        {
            return null;
        }

        // An absent "vertices" key leaves a default ImmutableArray, which is passed unchanged to
        // the constructor.
        return new LinearRing3<TVertex, TScalar>(wrapper.Vertices, wrapper.Plane);
    }

    public override void Write(Utf8JsonWriter writer, LinearRing3<TVertex, TScalar> value, JsonSerializerOptions options)
    {
        JsonSerializer.Serialize(writer,
                                 new Wrapper()
                                     {
                                         Plane    = value.Plane,
                                         Vertices = value.Vertices,
                                     },
                                 options);
    }

    private class Wrapper
    {
        [JsonPropertyName("plane")]    public Plane<TScalar>    Plane    { get; set; }
        [JsonPropertyName("vertices")] public ImmutableArray<TVertex> Vertices { get; set; }
    }
}
