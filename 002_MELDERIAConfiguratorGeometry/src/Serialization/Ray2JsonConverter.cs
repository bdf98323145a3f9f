/*
 * Converts a 2D ray to and from a JSON object with "origin" and "direction" entries through the
 * Wrapper struct. Its Vec2 values go to the options' converters, such as the one from
 * Vec2JsonConverterFactory.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Ray2JsonConverter<TScalar>
    : JsonConverter<Ray2<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public struct Wrapper
    {
        [JsonPropertyName("origin")]
        public Vec2<TScalar> Origin { get; set; }

        [JsonPropertyName("direction")]
        public Vec2<TScalar> Direction { get; set; }
    }

    public override Ray2<TScalar> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        // Reading into a nullable Wrapper lets a JSON null through, and that null yields a default
        // ray instead of an error.
        Wrapper? wrap = JsonSerializer.Deserialize<Wrapper?>(
            ref reader,
            options
        );

        if (wrap is null)
        {
            return default;
        }

        return new(wrap.Value.Origin, wrap.Value.Direction);
    }

    public override void Write(Utf8JsonWriter writer, Ray2<TScalar> value, JsonSerializerOptions options)
    {
        // Serializing the Wrapper rather than the ray itself keeps the call from being routed back
        // to this converter.
        JsonSerializer.Serialize(
            writer,
            new Wrapper()
            {
                Origin = value.Origin,
                Direction = value.Direction,
            },
            options
        );
    }
}
