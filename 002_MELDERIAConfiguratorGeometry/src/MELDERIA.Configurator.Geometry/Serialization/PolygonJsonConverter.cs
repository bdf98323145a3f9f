/*
 * Does for the planar Polygon what Polygon3JsonConverter does for the 3D one: a JSON object with a
 * shell ring and a list of holes, routed through the private Wrapper. Here the names are pinned to
 * "shell" and "holes", so they stay the same whatever naming policy the options set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Meshes;
using MELDERIA.Configurator.Geometry.Planar;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class PolygonJsonConverter<TVertex, TScalar>
    : JsonConverter<Polygon<TVertex, TScalar>?>
    where TVertex : struct, IVertex2<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    private class Wrapper
    {
        [JsonPropertyName("shell")]
        public LinearRing<TVertex, TScalar> Shell { get; set; }

        [JsonPropertyName("holes")]
        public List<LinearRing<TVertex, TScalar>> Holes { get; set; }
    }

    public override Polygon<TVertex, TScalar>? Read(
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

        // An absent or null "holes" entry yields a polygon with no holes. Unlike the 3D form,
        // there is no tag argument.
        return new(
            shell: wrap.Shell,
            holes: wrap.Holes?.ToImmutableArray() ?? []
        );
    }

    /// <summary>
    /// Write expects a non-null polygon and copies its holes into a List for the Wrapper.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, Polygon<TVertex, TScalar>? value, JsonSerializerOptions options)
    {
        Wrapper wrap = new()
        {
            Shell = value!.Shell,
            Holes = [.. value.Holes]
        };

        JsonSerializer.Serialize(writer, wrap, options);
    }
}
