/*
 * Holds a collection of form images as JSON, each with an ID, a pixel width and height, a MIME
 * type and raw bytes, under a schema ID. Deserialize returns null for a null string or JSON
 * "null", throws when the schema ID differs, and otherwise returns the collection as read.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Forms;

public sealed class InventorFormImageCollection_1_0_0 {
  public const string SchemaUri = "https://schemas.example/configurator/forms/inventor-form-imagecollection/1.0.0";

  [JsonPropertyName("$schema")]
  public string Schema { get; set; } = SchemaUri; // Reject any input with a different schema ID.
  [JsonPropertyName("images")]
  public List<Image> Images { get; set; } = [];


  public class Image {
    [JsonPropertyName("imageId")]
    public string? ImageId { get; set; }
    [JsonPropertyName("width")]
    public int Width { get; set; }
    [JsonPropertyName("height")]
    public int Height { get; set; }
    [JsonPropertyName("mimeType")]
    public string? MimeType { get; set; }
    /// <summary>
    /// System.Text.Json reads and writes byte arrays as Base64 strings; a null value in the JSON
    /// leaves this null.
    /// </summary>
    [JsonPropertyName("bytes")]
    public byte[]? Bytes { get; set; }
  }


  public static InventorFormImageCollection_1_0_0? Deserialize(string json) {
    if (json == null) {
      return null;
    }
    var collection = JsonSerializer.Deserialize<InventorFormImageCollection_1_0_0>(json);
    if (collection != null && collection.Schema != SchemaUri) {
      throw new Exception("Invalid schema: " + collection.Schema);
    }
    return collection; // Someone might be calling us with JSON "null".
  }
}
