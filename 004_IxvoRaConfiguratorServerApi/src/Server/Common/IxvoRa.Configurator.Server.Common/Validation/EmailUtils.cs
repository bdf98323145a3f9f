/*
 * Checks an email address in two steps, and any timeout or bad domain yields false instead of an
 * exception.
 */
using System.Text.RegularExpressions;

namespace IxvoRa.Configurator.Server.Api.Admin.Validation;

public static class EmailUtils
{
    public static bool IsValidEmail(string? email)
    {
        // Null, empty, or whitespace-only input is rejected before any regex runs.
        if (string.IsNullOrWhiteSpace(email)) return false;

        MatchEvaluator domainMapper = (Match match) =>
        {
            var idn = new System.Globalization.IdnMapping();
            // Everything after the first @ is converted to punycode, so an internationalized
            // domain passes the ASCII shape check that follows.
            string punycodeDomain = idn.GetAscii(match.Groups[2].Value);
            return match.Groups[1].Value + punycodeDomain;
        };

        try
        {
            email = Regex.Replace(email, @"(@)(.+)$", domainMapper, RegexOptions.None, TimeSpan.FromMilliseconds(200));
        }
        catch (RegexMatchTimeoutException)
        {
            return false;
        }
        catch (ArgumentException)
        {
            // IdnMapping throws ArgumentException for a domain it cannot convert, and that is
            // treated as invalid.
            return false;
        }

        try
        {
            return Regex.IsMatch(email,
                @"^[^@\s]+@[^@\s]+\.[^@\s]+$",
                RegexOptions.IgnoreCase,
                TimeSpan.FromMilliseconds(250));
        }
        catch (RegexMatchTimeoutException)
        {
            return false;
        }
    }
}
