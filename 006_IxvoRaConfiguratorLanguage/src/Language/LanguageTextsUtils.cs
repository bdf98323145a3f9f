/*
 * Replaces each {name} placeholder with the argument at the same index, case-sensitively; "{count}
 * selecionados" with count "3" gives "3 selecionados".
 */
namespace IxvoRa.Configurator.Language;
public static class LanguageTextsUtils {
    public static string Format(
        string text,
        string[] parameters,
        string[] arguments) {
        for (int i = 0; i < parameters.Length; i++) {
            string toReplace = "{" + parameters[i] + "}";
            text = text.Replace(toReplace, arguments[i], false, System.Globalization.CultureInfo.InvariantCulture);
        }
        return text;
    }
}
