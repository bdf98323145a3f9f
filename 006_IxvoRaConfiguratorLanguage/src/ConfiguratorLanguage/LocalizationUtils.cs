/*
 * Turns dates and durations into display strings. Dates use one fixed pattern per language code
 * and are rendered with the invariant culture, so separators never follow the machine's culture.
 * The DateTimeOffset overloads first take the local or given-offset wall-clock time, then reuse
 * that pattern.
 */
namespace IxvoRa.Configurator.Language;

public static class LocalizationUtils {
    public static string FormatDateTime(string languageCode, DateTime localDateTime) {
        // Any code not listed throws ArgumentException.
        string format = languageCode switch {
            "en-US" => "MM/dd/yyyy hh:mm:ss tt",
            "da-DK" => "dd-MM-yyyy HH:mm:ss",
            "de-DE" => "dd.MM.yyyy HH:mm:ss",
            "it-IT" => "dd/MM/yyyy HH:mm:ss",
            "fr-FR" => "dd/MM/yyyy HH:mm:ss",
            "es-ES" => "dd/MM/yyyy HH:mm:ss",
            "pt-BR" => "dd/MM/yyyy HH:mm:ss",
            _ => throw new ArgumentException("Language \"" + languageCode + "\" not supported")
        };

        return localDateTime.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
    }

    public static string FormatTimeSpan(string languageCode, TimeSpan ts) {
        // languageCode is ignored here. Seconds are rounded to hundredths first, so 75.236 s gives
        // 00:01:15.24.
        return TimeSpan.FromSeconds(Math.Round(ts.TotalSeconds, 2)).ToString(@"hh\:mm\:ss\.ff");
    }

    public static string FormatDateTimeLocal(string languageCode, DateTimeOffset dt) {
        return FormatDateTime(languageCode, dt.LocalDateTime);
    }

    public static string FormatDateTime(string languageCode, DateTimeOffset dt, TimeSpan timeZone) {
        return FormatDateTime(languageCode, dt.ToOffset(timeZone).DateTime);
    }
}
