/*
 * Converts AffineTransform3<double> to and from a flat JSON array of twelve numbers. The array
 * holds the X, Y and Z axes and then the translation, three components each, in the same order as
 * ToList and FromList.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Serialization;

public class AffineTransform3JsonConverter : JsonConverter<AffineTransform3<double>>
{
    public override AffineTransform3<double> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        double[] values = JsonSerializer.Deserialize<double[]>(ref reader, options);
        if (values == null)
        {
            // A JSON null yields the default struct with all-zero axes, not Identity.
            return default;
        }

        // Any other length throws, so [1,0,0, 0,1,0, 0,0,1] without a translation is rejected.
        if (values.Length != 12)
        {
            throw new InvalidOperationException("Invalid number of values for AffineTransform3");
        }

        Vec3<double> xAxis = new(values[0], values[1], values[2]);
        Vec3<double> yAxis = new(values[3], values[4], values[5]);
        Vec3<double> zAxis = new(values[6], values[7], values[8]);
        Vec3<double> t     = new(values[9], values[10], values[11]);

        return new AffineTransform3<double>(in xAxis, in yAxis, in zAxis, in t);
    }

    public override void Write(Utf8JsonWriter writer, AffineTransform3<double> value, JsonSerializerOptions options)
    {
        List<double> values = new(12);
        values.AddRange(value.XAxis.Components());
        values.AddRange(value.YAxis.Components());
        values.AddRange(value.ZAxis.Components());
        values.AddRange(value.Translation.Components());

        // Each vector's components are appended in turn, and Read depends on this order.
        JsonSerializer.Serialize(writer, values, options);
    }
}
