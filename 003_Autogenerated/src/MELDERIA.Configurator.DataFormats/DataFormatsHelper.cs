using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using MELDERIA.Configurator.DataFormats.Config.Models;
using MELDERIA.Configurator.DataFormats.Forms;

namespace MELDERIA.Configurator.DataFormats;

public static class DataFormatsHelper
{
    public static object DeserializeBySchema(JsonDocument doc)
    {
        if (!doc.RootElement.TryGetProperty("$schema", out var schemaElement))
        {
            throw new Exception("No $schema property found in json");
        }

        var schemaValue = schemaElement.GetString() ?? "";
        return schemaValue switch
        {
            "https://melderia.dk/configurator/forms/sketch/composition/1.0.0" => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchComposition_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/configuration-values/1.0.0" => JsonSerializer.Deserialize<ConfigurationValues_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/configurator-form/1.0.0" => JsonSerializer.Deserialize<ConfiguratorForm_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/inventor-form/1.0.0" => JsonSerializer.Deserialize<InventorForm_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/inventor-form-imagecollection/1.0.0" => JsonSerializer.Deserialize<InventorFormImageCollection_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/sketch/model/1.0.0" => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchModel_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/sketch/mesh-geometry/1.0.0" => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMeshGeometry_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/sketch/mesh/1.0.0" => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMesh_1_0_0>(doc),
            "https://melderia.dk/configurator/forms/sketch/material/1.0.0" => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMaterial_1_0_0>(doc),
            "https://melderia.dk/configurator/config/models/viewer-settings/1.0.0" => JsonSerializer.Deserialize<ViewerSettings_1_0_0>(doc),
            _ => throw new Exception("Unknown schema uri: " + schemaValue),
        };
    }

    public static object DeserializeBySchema(Stream jsonStream)
    {
        return DeserializeBySchema(JsonDocument.Parse(jsonStream));
    }

    public static T DeserializeBySchema<T>(Stream jsonStream)
    {
        var deserialized = DeserializeBySchema(JsonDocument.Parse(jsonStream));
        return deserialized is T alreadyTyped
            ? alreadyTyped
            : throw new InvalidOperationException(
                $"Expected type {typeof(T).FullName}, but got {deserialized?.GetType().FullName ?? "null"}");
    }

    public static object DeserializeBySchema(string json)
    {
        return DeserializeBySchema(JsonDocument.Parse(json));
    }

    public static T DeserializeBySchema<T>(string json) where T : class
    {
        var deserialized = DeserializeBySchema(json);
        var typed = deserialized as T;
        if (typed != null)
        {
            return typed;
        }

        throw new InvalidOperationException(
            $"Expected type {typeof(T).FullName}, but got {deserialized?.GetType().FullName ?? "null"}");
    }

    public static string CalculateHash(Action<BinaryWriter> values)
    {
        using var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream, Encoding.UTF8);
        values(writer);
        writer.Flush();
        using var sha256 = SHA256.Create();
        var bytes = sha256.ComputeHash(stream.ToArray());
        var sb = new StringBuilder();
        foreach (var b in bytes)
            sb.Append(b.ToString("X2"));
        return sb.ToString();
    }
}
