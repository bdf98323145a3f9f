/*
 * Stores a triangle of double-precision Vec3 vertices as a flat JSON array of nine numbers. Read
 * takes the numbers three at a time as the x, y, z of A, B and C. Write emits each vertex's
 * Components in the same A, B, C order, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class Triangle3JsonConverter
    : JsonConverter<Triangle3<Vec3<double>, double>>
{
    public override Triangle3<Vec3<double>, double> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        double[]? array = JsonSerializer.Deserialize<double[]>(
            ref reader,
            options
        );

        if (array is null)
        {
            return default; //! Only possible if 'null' is a valid input.
        }

        // A wrong count, such as six numbers, throws InvalidOperationException here rather than
        // the JsonException used by PlaneOriginUVJsonConverter.
        if (array.Length != 9)
        {
            throw new InvalidOperationException("Invalid number of values for Triangle3");
        }

        Vec3<double> a = new(array[0], array[1], array[2]);
        Vec3<double> b = new(array[3], array[4], array[5]);
        Vec3<double> c = new(array[6], array[7], array[8]);
        return new(in a, in b, in c);
    }

    public override void Write(
        Utf8JsonWriter writer,
        Triangle3<Vec3<double>, double> value,
        JsonSerializerOptions options
    )
    {
        // The capacity of 9 matches the nine numbers Read expects.
        List<double> nums = new(9);
        nums.AddRange(value.A.Components());
        nums.AddRange(value.B.Components());
        nums.AddRange(value.C.Components());
        JsonSerializer.Serialize(writer, nums, options);
    }
}
