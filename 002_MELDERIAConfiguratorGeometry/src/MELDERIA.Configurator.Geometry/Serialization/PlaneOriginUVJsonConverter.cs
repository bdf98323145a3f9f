/*
 * Reads and writes a plane, given by an origin and two vectors U and V, as a flat JSON array of
 * nine doubles: origin x, y, z, then U, then V. Read and Write share this layout, so a change to
 * the order in one must be made in the other too.
 */
using System;
using System.Collections.Immutable;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class PlaneOriginUVJsonConverter
    : JsonConverter<PlaneOriginUV<double>>
{
    public override PlaneOriginUV<double> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        double[]? array = JsonSerializer.Deserialize<double[]>(
            ref reader,
            options
        );

        // A JSON null, or an array of any other length such as eight or ten numbers, is rejected
        // here before any index is read.
        if (array is null || array.Length != 9)
        {
            throw new JsonException();
        }

        Vec3<double> origin = new(
            array[0],
            array[1],
            array[2]
        );

        Vec3<double> u = new(
            array[3],
            array[4],
            array[5]
        );

        Vec3<double> v = new(
            array[6],
            array[7],
            array[8]
        );

        return new(origin, u, v);
    }

    public override void Write(
        Utf8JsonWriter writer,
        PlaneOriginUV<double> value,
        JsonSerializerOptions options
    )
    {
        double[] array =
        [
            value.Origin.X, value.Origin.Y, value.Origin.Z,
            value.U.X, value.U.Y, value.U.Z,
            value.V.X, value.V.Y, value.V.Z
        ];

        JsonSerializer.Serialize(writer, array, options);
    }
}
