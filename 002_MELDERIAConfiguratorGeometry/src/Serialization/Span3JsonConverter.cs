/*
 * Converts a double-precision 3D span to and from a JSON object with "min" and "max" corners, each
 * a Vec3 handled by the options' converters.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public sealed class Span3JsonConverter
    : JsonConverter<Span3<double>>
{
    private struct Wrapper
    {
        [JsonPropertyName("min")]
        public Vec3<double> Min { get; set; }

        [JsonPropertyName("max")]
        public Vec3<double> Max { get; set; }
    }

    public override Span3<double> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        // Wrapper is a non-nullable struct, so a missing "min" or "max" leaves that corner at its
        // default value when the span is built.
        Wrapper wrap = JsonSerializer.Deserialize<Wrapper>(
            ref reader,
            options
        );

        return new(wrap.Min, wrap.Max);
    }

    public override void Write(Utf8JsonWriter writer, Span3<double> value, JsonSerializerOptions options)
        => JsonSerializer.Serialize(
            writer,
            new Wrapper
            {
                Min = value.Min,
                Max = value.Max
            },
            options
        );
}
