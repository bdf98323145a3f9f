/*
 * Turns JSON text, a stream or a parsed document into a typed model object by reading the root
 * "$schema" string and picking the model class whose SchemaUri constant matches it. The string and
 * stream overloads parse into a JsonDocument and pass it to the JsonDocument overload. The generic
 * overloads then check that the result has the type the caller expects. CalculateHash lets a
 * caller write values through a BinaryWriter and returns an upper-case hex SHA-256 of those bytes.
 */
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
    /// <summary>
    /// Dispatch is an exact, case-sensitive string match on the $schema value. The root must be a
    /// JSON object, because TryGetProperty throws on any other root kind.
    /// </summary>
    public static object DeserializeBySchema(JsonDocument doc)
    {
        if (!doc.RootElement.TryGetProperty("$schema", out var schemaElement))
        {
            throw new Exception("No $schema property found in json");
        }

        // A JSON null $schema becomes an empty string here, which then falls through to the
        // unknown-schema exception below.
        var schemaValue = schemaElement.GetString() ?? "";
        return schemaValue switch
        {
            MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchComposition_1_0_0.SchemaUri => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchComposition_1_0_0>(doc),
            ConfigurationValues_1_0_0.SchemaUri => JsonSerializer.Deserialize<ConfigurationValues_1_0_0>(doc),
            ConfiguratorForm_1_0_0.SchemaUri => JsonSerializer.Deserialize<ConfiguratorForm_1_0_0>(doc),
            InventorForm_1_0_0.SchemaUri => JsonSerializer.Deserialize<InventorForm_1_0_0>(doc),
            InventorFormImageCollection_1_0_0.SchemaUri => JsonSerializer.Deserialize<InventorFormImageCollection_1_0_0>(doc),
            MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchModel_1_0_0.SchemaUri => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchModel_1_0_0>(doc),
            MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMeshGeometry_1_0_0.SchemaUri => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMeshGeometry_1_0_0>(doc),
            MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMesh_1_0_0.SchemaUri => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMesh_1_0_0>(doc),
            MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMaterial_1_0_0.SchemaUri => JsonSerializer.Deserialize<MELDERIA.Configurator.DataFormats.Forms.Sketch.SketchMaterial_1_0_0>(doc),
            ViewerSettings_1_0_0.SchemaUri => JsonSerializer.Deserialize<ViewerSettings_1_0_0>(doc),
            _ => throw new Exception("Unknown schema uri: " + schemaValue),
        };
    }

    public static object DeserializeBySchema(Stream jsonStream)
    {
        return DeserializeBySchema(JsonDocument.Parse(jsonStream));
    }

    /// <summary>
    /// Uses a pattern test rather than as, so T may also be a value or interface type. A mismatch,
    /// such as asking for ViewerSettings_1_0_0 from a configuration-values document, throws
    /// InvalidOperationException naming both types.
    /// </summary>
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

    /// <summary>
    /// The callback decides what goes into the hash and in which order, so two callers get equal
    /// hashes only if they write identical byte sequences.
    /// </summary>
    public static string CalculateHash(Action<BinaryWriter> values)
    {
        using var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream, Encoding.UTF8);
        values(writer);
        // Flush pushes buffered writer output into the MemoryStream before its bytes are copied
        // out.
        writer.Flush();
        using var sha256 = SHA256.Create();
        var bytes = sha256.ComputeHash(stream.ToArray());
        var sb = new StringBuilder();
        // Each of the 32 hash bytes becomes two upper-case hex digits, so 10 becomes "0A" and the
        // result is a 64-character string.
        foreach (var b in bytes)
            sb.Append(b.ToString("X2"));
        return sb.ToString();
    }
}
