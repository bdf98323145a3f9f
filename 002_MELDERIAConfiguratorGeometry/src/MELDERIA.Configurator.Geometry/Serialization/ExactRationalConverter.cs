/*
 * Stores an ExactRational as a JSON string in its fraction form rather than as a JSON number.
 * ToFractionString(true) writes it and ParseFractionString reads it back.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.Geometry.Numerics;

namespace MELDERIA.Configurator.Geometry.Serialization;

public sealed class ExactRationalJsonConverter : JsonConverter<ExactRational>
{
    public override ExactRational Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return ExactRational.ParseFractionString(reader.GetString());
    }

    public override void Write(Utf8JsonWriter writer, ExactRational value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToFractionString(true));
    }
}
