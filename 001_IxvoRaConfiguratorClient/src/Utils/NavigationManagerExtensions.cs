/*
 * Reads and rewrites the query part of the current navigation address. GetQueryParameters and
 * ParseQuery build case-insensitive dictionaries in which the values of a repeated key are joined
 * with commas. GetRelativePathNoQuery strips the query and the outer slashes. NavigateToKeepQuery
 * merges a target URL's parameters with the current ones before navigating, and the target's value
 * wins when both set the same key.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Primitives;
using System.Web;

namespace IxvoRa.Configurator.Client.Utils;

public static class NavigationManagerExtensions
{
    public static IReadOnlyDictionary<string, string> GetQueryParameters(
        this NavigationManager navigationManager)
    {
        var absoluteUri = navigationManager.ToAbsoluteUri(navigationManager.Uri);
        var parsedQuery = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // Parse the query string and add the results to the parsedQuery dictionary
        var queryParams = QueryHelpers.ParseQuery(absoluteUri.Query);

        // Add values to the dictionary
        foreach (var param in queryParams)
        {
            // A repeated key such as ?a=1&a=2 becomes a single entry with the value "1,2".
            parsedQuery.Add(param.Key, string.Join(',', param.Value!));
        }

        // Return the parsed query string as an IReadOnlyDictionary
        return parsedQuery;
    }

    private static IReadOnlyDictionary<string, string> ParseQuery(string query)
    {
        var parsedQuery = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // A null or blank query gives an empty dictionary; NavigateToKeepQuery relies on this when
        // a URL has no '?' and SplitQuery returns a null query.
        if (!string.IsNullOrWhiteSpace(query))
        {
            foreach (var variable in QueryHelpers.ParseQuery(query))
            {
                parsedQuery.Add(variable.Key, string.Join(',', variable.Value!));
            }
        }

        return parsedQuery;
    }

    private static (string url, string? query) SplitQuery(this string url)
    {
        // Splits at the first '?': "page?x=1" gives ("page", "x=1"), and a URL without '?' gives a
        // null query.
        var ix = url.IndexOf('?');
        if (ix == -1)
            return (url, null);

        var query = url.Substring(ix + 1);
        url = url.Substring(0, ix);
        return (url, query);
    }

    public static string GetRelativePathNoQuery(this NavigationManager navigationManager)
    {
        var relativePath = navigationManager.ToBaseRelativePath(navigationManager.Uri);
        var ix = relativePath.IndexOf('?');
        if (ix >= 0)
            relativePath = relativePath.Substring(0, ix);

        // Removes leading and trailing slashes, so "/orders/" becomes "orders".
        relativePath = relativePath.Trim('/');

        return relativePath;
    }

    public static void NavigateToKeepQuery(
        this NavigationManager navigationManager,
        string url,
        bool forceLoad = false,
        bool replace = false)
    {
        var (relativeUrl, query) = url.SplitQuery();
        var parametersToNavigateTo = ParseQuery(query!);
        var parametersToKeep = ParseQuery(
            navigationManager.Uri.SplitQuery().query!);

        Dictionary<string, string> combinedParameters = new(StringComparer.OrdinalIgnoreCase);

        foreach (var param in parametersToNavigateTo)
            combinedParameters.Add(param.Key, param.Value);

        // Current parameters are added only for keys the target leaves unset; a target with ?a=1
        // and a current address with ?a=2&b=3 give a=1&b=3.
        foreach (var param in parametersToKeep)
            if (!combinedParameters.ContainsKey(param.Key))
                combinedParameters.Add(param.Key, param.Value);

        url = relativeUrl;
        if (combinedParameters.Count > 0)
        {
            // Keys and values are encoded again, so a joined value like "1,2" is sent as one
            // parameter with an encoded comma, not as repeated keys.
            url += "?" + string.Join(
                "&",
                combinedParameters
                    .Select(x => HttpUtility.UrlEncode(x.Key) + "=" + HttpUtility.UrlEncode(x.Value)));
        }

        navigationManager.NavigateTo(
            url,
            forceLoad: forceLoad,
            replace: replace);
    }
}
