/*
 * Writes a 3D polygonal mesh as a bare JSON array of its faces and reads it back from one. Each
 * Polygon3 face is left to whatever converter the options hold for it, such as the one from
 * Polygon3JsonConverterFactory.
 */
using System;
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Serialization;

public sealed class PolygonalMesh3JsonConverter<TVertex, TScalar>
    : JsonConverter<PolygonalMesh3<TVertex, TScalar>?>
    where TVertex : struct, IVertex3<TVertex, TScalar>
    where TScalar : struct, IFloatingPointIeee754<TScalar>
{
    public override PolygonalMesh3<TVertex, TScalar>? Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        ImmutableArray<Polygon3<TVertex, TScalar>> faces
            = JsonSerializer.Deserialize<
                ImmutableArray<Polygon3<TVertex, TScalar>>
            >(
                ref reader,
                options
            );

        // JSON null gives a default array and [] gives an empty one, and Read returns null for
        // both. A mesh with no faces is therefore written as [] but read back as null.
        if (faces.IsDefaultOrEmpty)
        {
            return null;
        }

        return new(faces);
    }

    public override void Write(
        Utf8JsonWriter writer,
        PolygonalMesh3<TVertex, TScalar>? value,
        JsonSerializerOptions options
    )
        => JsonSerializer.Serialize(
            writer,
            value!.Faces,
            options
        );
}
