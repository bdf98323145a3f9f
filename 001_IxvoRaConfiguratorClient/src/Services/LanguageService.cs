/*
 * Chooses the UI language for the client and exposes the matching text set plus date and time
 * formatting for that language. Initialize must run before LanguageCode, Texts or
 * SupportedLanguages are used. It picks the first usable source in order: the "lang" query
 * parameter, the code cached in local storage, the browser's navigator.language, and finally
 * en-US. Each candidate is mapped onto the fixed list of supported codes. Changing the language
 * reloads the page with a new "lang" parameter, so the choice goes through Initialize again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Utils;
using IxvoRa.Configurator.Language;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Services
{
    public class LanguageService : ILanguageService
    {
        private readonly ILocalStorageService localStorageService;
        private readonly NavigationManager navigationManager;
        private readonly IJSInProcessRuntime jsRuntime;
        /// <summary>
        /// Both fields stay null until Initialize runs, which is why the LanguageCode and Texts
        /// getters throw before then.
        /// </summary>
        private ILanguageTexts languageTexts;
        private string languageCode;

        public LanguageService(
                ILocalStorageService localStorageService,
                NavigationManager navigationManager,
                IJSInProcessRuntime jsRuntime)
        {
            this.localStorageService = localStorageService;
            this.navigationManager = navigationManager;
            this.jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Reads the field directly, so unlike LanguageCode it skips the initialization check.
        /// </summary>
        public string FormatTimeSpan(TimeSpan ts)
        {
            return LocalizationUtils.FormatTimeSpan(languageCode, ts);
        }


        private static string danish = "da-DK"; //use this format if there are different dialects of a language, and change the format here to the correct language
        private static string english = "en-US";
        private static string french = "fr-FR";
        private static string german = "de-DE";
        private static string italian = "it-IT";
        private static string spanish = "es-ES";
        private static string portugueseBR = "pt-BR";

        /// <summary>
        /// The order matters, because prefix matching returns the first code whose language part
        /// matches.
        /// </summary>
        private IEnumerable<string> SupportedLanguageCodes()
        {
            yield return danish;
            yield return english;
            yield return french;
            yield return german;
            yield return italian;
            yield return spanish;
            yield return portugueseBR;
        }

        /// <summary>
        /// Pairs each code with its display name from Texts, so enumerating it before Initialize
        /// throws.
        /// </summary>
        public System.Collections.Generic.IEnumerable<(string, string)> SupportedLanguages()
        {
            yield return (danish, Texts.Common.Language.Danish.Danish);
            yield return (english, Texts.Common.Language.English.English);
            yield return (french, Texts.Common.Language.French.French);
            yield return (german, Texts.Common.Language.German.German);
            yield return (italian, Texts.Common.Language.Italian.Italian);
            yield return (spanish, Texts.Common.Language.Spanish.Spanish);
            yield return (portugueseBR, Texts.Common.Language.Portuguese_BR.Portuguese_BR);
        }

        public string LanguageCode
        {
            get
            {
                if (languageCode != null)
                    return languageCode;
                else
                    throw new InvalidOperationException("LanguageService not initialized.");

            }
        }

        public ILanguageTexts Texts
        {
            get
            {
                if (languageTexts != null)
                    return languageTexts;
                else
                    throw new InvalidOperationException("LanguageService not initialized.");
            }
        }

        public async Task Initialize()
        {
            bool found = false;
            if (
                navigationManager.GetQueryParameters().TryGetValue("lang", out var queryLangCode)
                && !string.IsNullOrWhiteSpace(queryLangCode)
            )
            {
                // An unmatched query value leaves languageCode null, so the cached value is tried
                // next.
                languageCode = TryMatchSupportedLanguageCode(queryLangCode);
                if (languageCode != null)
                {
                    found = true;

                    if (localStorageService.IsAvailable)
                    {
                        // Only a code taken from the query is written to local storage. A code
                        // found in the cache or the browser is never written back.
                        localStorageService.SetItem("language", languageCode);
                    }
                }
            }

            if (!found && localStorageService.IsAvailable)
            {
                var cached = localStorageService.GetItem("language");
                if (!string.IsNullOrEmpty(cached))
                {
                    // The cached value is matched again instead of being used as stored, so a code
                    // outside the list becomes null and falls through to the browser language.
                    languageCode = TryMatchSupportedLanguageCode(cached);
                }
            }

            if (string.IsNullOrWhiteSpace(languageCode))
            {
                // Get language from the browser's user agent string.
                var useragentLang = jsRuntime.Eval<string>("navigator.language || navigator.userLanguage");
                if (!string.IsNullOrWhiteSpace(useragentLang))
                {
                    languageCode = TryMatchSupportedLanguageCode(useragentLang);
                }
            }

            // Reached when no source matched, for example when the browser reports "ja-JP".
            if (string.IsNullOrWhiteSpace(languageCode))
            {
                // Use default:
                languageCode = "en-US";
            }
            
            // The text set is looked up only after the code is final, so Texts always corresponds
            // to LanguageCode.
            languageTexts = LanguageTextsLookup.GetByName(languageCode);
        }

        /// <summary>
        /// An exact match ignoring case wins first, so "EN-us" returns "en-US". Otherwise the part
        /// before the first dash is compared, so "de-AT" and "de" both return "de-DE".
        /// </summary>
        private string TryMatchSupportedLanguageCode(string tryLanguageCode, string fallback = null)
        {
            var supported = SupportedLanguageCodes().ToList();
            var index = supported.FindIndex(sc => sc.Equals(tryLanguageCode, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
            {
                return supported[index];
            }
            var tryLanguageParts = tryLanguageCode.Split('-', StringSplitOptions.RemoveEmptyEntries);
            foreach (var supportedCode in supported)
            {
                var supParts = supportedCode.Split('-', StringSplitOptions.RemoveEmptyEntries);
                // This comparison is case-sensitive, so "EN-GB" matches neither step and returns
                // the fallback.
                if (tryLanguageParts[0] == supParts[0])
                    return supportedCode;
            }

            // No caller here passes a fallback, so an unmatched code yields null.
            return fallback;
        }

        public string FormatDateTime(DateTimeOffset dt)
        {
            return LocalizationUtils.FormatDateTimeLocal(languageCode, dt);
        }

        /// <summary>
        /// Choosing the current code does nothing. Any other code forces a full reload with "lang"
        /// set in the query, and Initialize then picks it up first and stores it.
        /// </summary>
        public async Task ChangeLanguage(string languageCode)
        {
            if (languageCode == this.languageCode)
                return;

            navigationManager.NavigateTo(navigationManager.GetUriWithQueryParameter("lang", languageCode), forceLoad: true);
        }
    }
}
