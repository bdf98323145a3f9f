/*
 * Converts a 2D triangle to and from a JSON object whose "a", "b" and "c" entries hold its three
 * vertices, each serialized as a TVertex by the options' converters. The class has no access
 * modifier, so it is internal to its assembly.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Serialization;

class Triangle2JsonConverter<TVertex, TScalar>
    : JsonConverter<Triangle2<TVertex, TScalar>>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private struct Wrapper
    {
        [JsonPropertyName("a")]
        public TVertex A { get; set; }

        [JsonPropertyName("b")]
        public TVertex B { get; set; }

        [JsonPropertyName("c")]
        public TVertex C { get; set; }
    }

    public override Triangle2<TVertex, TScalar> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        Wrapper wrap = JsonSerializer.Deserialize<Wrapper>(
            ref reader,
            options
        );

        // The vertices keep their order A, B, C. An entry missing from the JSON leaves that vertex
        // at TVertex's default.
        return new(wrap.A, wrap.B, wrap.C);
    }

    public override void Write(Utf8JsonWriter writer, Triangle2<TVertex, TScalar> value, JsonSerializerOptions options)
    {
        Wrapper data = new()
        {
            A = value.A,
            B = value.B,
            C = value.C
        };

        JsonSerializer.Serialize(
            writer,
            data,
            options
        );
    }
}
