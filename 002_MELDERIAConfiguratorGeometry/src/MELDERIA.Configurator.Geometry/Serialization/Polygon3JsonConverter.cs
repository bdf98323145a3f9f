/*
 * Maps a 3D polygon to a JSON object that holds one shell ring and a list of hole rings, going
 * through the private Wrapper and leaving each ring to the options' converters. Wrapper's
 * properties have no fixed JSON names, so their spelling follows the options' naming policy.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Polygon3JsonConverter<TVertex, TScalar>
    : JsonConverter<Polygon3<TVertex, TScalar>?>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private class Wrapper
    {
        public LinearRing3<TVertex, TScalar> Shell { get; set; }
        public List<LinearRing3<TVertex, TScalar>> Holes { get; set; }
    }

    public override Polygon3<TVertex, TScalar>? Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        Wrapper? wrap = JsonSerializer.Deserialize<Wrapper>(
            ref reader,
            options
        );

        if (wrap is null)
        {
            return null;
        }

        // A missing or null holes property becomes an empty array. The tag is neither written nor
        // read, so it always comes back as null.
        return new(
            shell: wrap.Shell,
            holes: wrap.Holes?.ToImmutableArray() ?? [],
            tag: null
        );
    }

    public override void Write(Utf8JsonWriter writer, Polygon3<TVertex, TScalar>? value, JsonSerializerOptions options)
    {
        Wrapper wrap = new()
        {
            Shell = value!.Shell,
            Holes = [.. value.Holes]
        };

        JsonSerializer.Serialize(writer, wrap, options);
    }
}
