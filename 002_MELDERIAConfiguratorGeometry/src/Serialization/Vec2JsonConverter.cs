/*
 * Converts a 2D vector to and from a JSON object with "x" and "y" entries through the JsonVec2
 * struct. Its scalar fields are written with the options' handling of TScalar.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Vec2JsonConverter<TScalar>
    : JsonConverter<Vec2<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public struct JsonVec2
    {
        [JsonPropertyName("x")]
        public TScalar X { get; set; }

        [JsonPropertyName("y")]
        public TScalar Y { get; set; }
    }

    public override Vec2<TScalar> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        // Reading into a nullable struct turns a JSON null into the default vector. A missing "x"
        // or "y" leaves that component at TScalar's default.
        JsonVec2? sv = JsonSerializer.Deserialize<JsonVec2?>(
            ref reader,
            options
        );

        if (sv is null)
        {
            return default;
        }

        return new(sv.Value.X, sv.Value.Y);
    }

    public override void Write(Utf8JsonWriter writer, Vec2<TScalar> value, JsonSerializerOptions options)
        => JsonSerializer.Serialize(
            writer,
            new JsonVec2
            {
                X = value.X,
                Y = value.Y
            },
            options
        );
}
