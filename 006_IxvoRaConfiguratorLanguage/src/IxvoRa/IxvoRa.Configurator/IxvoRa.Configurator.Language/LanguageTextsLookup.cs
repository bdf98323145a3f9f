/*
 * Maps a culture name to the language-text object for that culture.
 */
using System;

namespace IxvoRa.Configurator.Language
{
    public static class LanguageTextsLookup
    {
        public static ILanguageTexts GetByName(string langName)
        {
            // Matching is exact and case-sensitive, so "en-us" or "en" falls through. Any
            // unmatched name, including null, reaches the discard arm and throws an
            // ArgumentException without a message.
            return langName switch
            {
                "da-DK" => LanguageTexts_daDK.Instance,
                "de-DE" => LanguageTexts_deDE.Instance,
                "en-US" => LanguageTexts_enUS.Instance,
                "es-ES" => LanguageTexts_esES.Instance,
                "fr-FR" => LanguageTexts_frFR.Instance,
                "it-IT" => LanguageTexts_itIT.Instance,
                "pt-BR" => LanguageTexts_ptBR.Instance,
                _ => throw new ArgumentException()
            };
        }
    }
}
