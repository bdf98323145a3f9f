/*
 * Provides the current language code and texts, formats dates and durations, and lists supported
 * languages as code/name pairs. Initialize and ChangeLanguage are asynchronous.
 */
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Services;

public interface ILanguageService
{
    string FormatDateTime(DateTimeOffset dt);
    string FormatTimeSpan(TimeSpan ts);

    string LanguageCode { get; }
    ILanguageTexts Texts { get; }

    Task ChangeLanguage(string languageCode);
    Task Initialize();
    public IEnumerable<(string code, string name)> SupportedLanguages();
}
