/*
 * Holds a form logic description as JSON: the language codes it supports and the highest sketch
 * level of detail, under a schema ID. Deserialize returns null for a null string or JSON "null"
 * and throws when the schema ID differs. Serialize writes compact JSON and does not check the
 * schema, so a changed Schema is written as it stands.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Forms;

public sealed class FormLogicDescription_1_0_0 {
  public const string SchemaUri = "https://schemas.example/configurator/forms/formlogic-description/1.0.0";

  [JsonPropertyName("$schema")]
  public string Schema { get; set; } = SchemaUri; // Reject any input with a different schema ID.
  [JsonPropertyName("languageCodes")]
  public List<string> LanguageCodes { get; set; } = []; // E.g. "en" or "da".
  [JsonPropertyName("sketchMaxLevelOfDetail")]
  public int SketchMaxLevelOfDetail { get; set; } // Zero-indexed.


  public static FormLogicDescription_1_0_0? Deserialize(string json) {
    if (json == null) {
      return null;
    }
    var description = JsonSerializer.Deserialize<FormLogicDescription_1_0_0>(json);
    if (description != null && description.Schema != SchemaUri) {
      throw new Exception("Invalid schema: " + description.Schema);
    }
    return description; // Someone might be calling us with JSON "null".
  }

  public string Serialize() => JsonSerializer.Serialize(this);
}
