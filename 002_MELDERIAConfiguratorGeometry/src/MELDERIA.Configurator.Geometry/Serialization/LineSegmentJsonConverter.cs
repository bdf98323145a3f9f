/*
 * Reads and writes a 2D line segment as a JSON object with its endpoints under "a" and "b". Each
 * vertex goes through whatever converter the options supply for TVertex. The factory lets one
 * registration cover every closed LineSegment type by building the matching generic converter with
 * reflection.
 */
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class LineSegmentJsonConverter<TVertex, TScalar> : JsonConverter<LineSegment<TVertex, TScalar>>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    /// <summary>
    /// Carries the two endpoints so the serializer handles the object layout. A missing key leaves
    /// that endpoint as default(TVertex).
    /// </summary>
    private struct Wrapper
    {
        [JsonPropertyName("a")] public TVertex A { get; set; }
        [JsonPropertyName("b")] public TVertex B { get; set; }
    }


    public override LineSegment<TVertex, TScalar> Read(ref Utf8JsonReader      reader,
                                                                   Type                    typeToConvert,
                                                                   JsonSerializerOptions options)
    {
        Wrapper wrapper = JsonSerializer.Deserialize<Wrapper>(ref reader, options);
        return new LineSegment<TVertex, TScalar>(wrapper.A, wrapper.B);
    }

    public override void Write(Utf8JsonWriter                     writer,
                               LineSegment<TVertex, TScalar> value,
                               JsonSerializerOptions          options)
    {
        Wrapper wrapper = new() { A = value.A, B = value.B };
        JsonSerializer.Serialize(writer, wrapper, options);
    }
}

public class LineSegmentJsonConverterFactory : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert)
    {
        return typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(LineSegment<,>);
    }

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        Type[] types = typeToConvert.GetGenericArguments();
        // Uses the same type arguments as the segment. MakeGenericType throws if they break the
        // converter's constraints.
        return (JsonConverter)Activator.CreateInstance(typeof(LineSegmentJsonConverter<,>).MakeGenericType(types));
    }
}
