/*
 * Attribute carrying one language key string, set once by its constructor.
 */
namespace IxvoRa.Configurator.Language;

public class LanguageKeyAttribute : Attribute {
    public LanguageKeyAttribute(string languageKey) {
        LanguageKey = languageKey;
    }

    public string LanguageKey { get; }
}
