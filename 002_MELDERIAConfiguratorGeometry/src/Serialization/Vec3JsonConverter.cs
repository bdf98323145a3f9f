/*
 * Is the 3D counterpart of Vec2JsonConverter: it reads and writes a vector as a JSON object with
 * "x", "y" and "z" entries through the JsonVec3 struct.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Vec3JsonConverter<TScalar>
    : JsonConverter<Vec3<TScalar>>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public struct JsonVec3
    {
        [JsonPropertyName( "x" )]
        public TScalar X { get; set; }

        [JsonPropertyName( "y" )]
        public TScalar Y { get; set; }

        [JsonPropertyName( "z" )]
        public TScalar Z { get; set; }
    }

    public override Vec3<TScalar> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        // A JSON null gives the default vector. Any of the three entries left out keeps TScalar's
        // default, so for double {"x":1} reads as (1, 0, 0).
        JsonVec3? sv = JsonSerializer.Deserialize<JsonVec3?>(
            ref reader,
            options
        );

        if (sv is null)
        {
            return default;
        }

        return new(sv.Value.X, sv.Value.Y, sv.Value.Z);
    }

    /// <summary>
    /// Writing the JsonVec3 struct instead of the Vec3 keeps the call from being routed back to
    /// this converter.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, Vec3<TScalar> value, JsonSerializerOptions options)
        => JsonSerializer.Serialize(
            writer,
            new JsonVec3
            {
                X = value.X,
                Y = value.Y,
                Z = value.Z
            },
            options
        );
}
