/*
 * Lowercases only the first character when it is upper case, so "Name" becomes "name"; null, empty
 * or lowercase-initial strings come back unchanged.
 */
namespace IxvoRa.Configurator.Client.Utils;

public static class StringExtensions
{
    public static string FirstCharToLowerCase(this string str)
    {
        if (!string.IsNullOrEmpty(str) && char.IsUpper(str[0]))
            if (str.Length == 1)
                return char.ToLower(str[0]).ToString();
            else
                return char.ToLower(str[0]) + str[1..];

        return str;
    }
}
