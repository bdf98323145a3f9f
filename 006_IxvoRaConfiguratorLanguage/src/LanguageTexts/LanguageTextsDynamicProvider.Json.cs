/*
 * Flattens nested JSON objects into dotted keys mapped to their string values, so {"a":{"b":"x"}}
 * yields "a.b" → "x".
 */
using System.Text.Json;

namespace IxvoRa.Configurator.Language;
public partial class LanguageTextsDynamicProvider {
    private static void ParseJsonTextsRecursive(JsonElement element, string prefix, Dictionary<string, string> result) {
        if (element.ValueKind == JsonValueKind.Object) {
            foreach (JsonProperty property in element.EnumerateObject()) {
                string key = prefix.Length == 0 ? property.Name : prefix + "." + property.Name;
                ParseJsonTextsRecursive(property.Value, key, result);
            }
        } else if (element.ValueKind == JsonValueKind.String) {
            // Arrays, numbers, booleans and nulls add nothing; a repeated path overwrites the
            // earlier value.
            result[prefix] = element.GetString()!;
        }
    }
}
