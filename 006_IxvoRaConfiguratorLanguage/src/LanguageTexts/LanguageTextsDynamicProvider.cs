/*
 * Serves texts from a string-keyed dictionary held by reference. Get indexes it directly, and
 * Format looks a text up, then fills its placeholders through LanguageTextsUtils.Format. FromJson
 * parses JSON into a new dictionary, starting at the root element with an empty prefix.
 */
using System.Text.Json;

namespace IxvoRa.Configurator.Language;
public partial class LanguageTextsDynamicProvider : ILanguageTextsDynamicProvider {
    private readonly Dictionary<string, string> texts;

    public LanguageTextsDynamicProvider(Dictionary<string, string> texts) {
        this.texts = texts;
    }

    public string Get(string key) {
        // A key that is not present throws KeyNotFoundException.
        return texts[key];
    }

    public string Format(string key, string[] parameters, string[] arguments) {
        return LanguageTextsUtils.Format(Get(key), parameters, arguments);
    }

    public static LanguageTextsDynamicProvider FromJson(string json) {
        Dictionary<string, string> result = new();

        JsonDocument document = JsonDocument.Parse(json);
        ParseJsonTextsRecursive(document.RootElement, "", result);
        return new LanguageTextsDynamicProvider(result);
    }
}
