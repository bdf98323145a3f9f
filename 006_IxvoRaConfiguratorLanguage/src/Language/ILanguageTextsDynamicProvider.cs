/*
 * Looks up texts by string key and fills named placeholders in them.
 */
namespace IxvoRa.Configurator.Language;

public interface ILanguageTextsDynamicProvider {
    public string Get(string key);
    public string Format(string key, string[] parameters, string[] arguments);
}
