/*
 * Writes PlaneN<double> as a four-number JSON array of normal X, Y, Z and then D, and reads it
 * back from the first four entries. Fewer than four entries throws IndexOutOfRangeException, and
 * extra entries are ignored.
 */
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class PlaneNJsonConverter : JsonConverter<PlaneN<double>>
{
    public override PlaneN<double> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        double[] values = JsonSerializer.Deserialize<double[]>(ref reader, options);
        return new PlaneN<double>(values[0], values[1], values[2], values[3]);
    }

    public override void Write(Utf8JsonWriter writer, PlaneN<double> value, JsonSerializerOptions options)
    {
        double[] data = new double[4];
        data[0] = value.Normal.X;
        data[1] = value.Normal.Y;
        data[2] = value.Normal.Z;
        data[3] = value.D;
        JsonSerializer.Serialize(writer, data, options);
    }
}
