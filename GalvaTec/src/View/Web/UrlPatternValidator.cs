using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalvaTec.View.Web
{  
    /// <summary>
    /// Static helpers for URL patterns where * stands for any run of characters; both checks ignore
    /// letter case.
    /// </summary>
    public class UrlPatternValidator
    {
        /// <summary>
        /// Validates a URL pattern containing wildcards (* for any characters)
        /// </summary>
        /// <param name="pattern">URL pattern to validate</param>
        /// <returns>True if the pattern has valid URL format with proper wildcard usage, False otherwise</returns>
        public static bool IsValidUrlPattern(string pattern)
        {
            // Null, empty or whitespace-only patterns are never valid.
            if (string.IsNullOrWhiteSpace(pattern))
            {
                return false;
            }

            // Basic pattern for URL with wildcards
            string urlPatternWithWildcardRegex = @"^((https?:\/\/)?([a-zA-Z0-9_*\-]+\.)*[a-zA-Z0-9_*\-]+(\/[a-zA-Z0-9_*\-\.\/?]*)?)$";

            // Allows an optional http or https scheme, dot-separated labels of letters, digits, _,
            // * and -, and an optional path that may also hold dots, slashes and ?. Any colon
            // other than the scheme's fails, so ports are rejected.
            bool isValidFormat = Regex.IsMatch(pattern, urlPatternWithWildcardRegex, RegexOptions.IgnoreCase);

            if (!isValidFormat)
                return false;

            // Additional validation for common mistakes
            if (pattern.Contains("..") || (pattern.Contains("//") && !pattern.Contains("://")))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts a wildcard pattern to a regex pattern
        /// </summary>
        private static string ConvertWildcardToRegex(string wildcardPattern)
        {
            // Regex.Escape turns * into \* and ? into \?, which the replacements turn back into
            // wildcards. For example, *.example.com becomes ^.*\.example\.com$.
            if (string.IsNullOrEmpty(wildcardPattern)) return string.Empty;

            // Escape special regex characters except * and ?
            string escapedPattern = Regex.Escape(wildcardPattern)
                                        .Replace(@"\*", ".*")     // * matches any number of characters
                                        .Replace(@"\?", ".");     // ? matches any single character

            // Ensure it matches the entire string
            return "^" + escapedPattern + "$";
        }

        /// <summary>
        /// Checks if a URL matches a wildcard pattern
        /// </summary>
        /// <param name="targetUrl">URL to check</param>
        /// <param name="wildcardPattern">Pattern to match against (can contain * and ? wildcards)</param>
        /// <returns>True if the URL matches the pattern, False otherwise</returns>
        public static bool IsUrlMatch(string targetUrl, string wildcardPattern)
        {
            if (string.IsNullOrEmpty(targetUrl) || string.IsNullOrEmpty(wildcardPattern))
                return false;

            // If building or running the regex throws, the URL matches only when it equals the
            // pattern, ignoring case.
            try
            {
                string regex = ConvertWildcardToRegex(wildcardPattern);
                // The pattern is anchored at both ends, so it must match the whole URL.
                return Regex.IsMatch(targetUrl, regex, RegexOptions.IgnoreCase);
            }
            catch
            {
                // Invalid pattern or regex error
                return String.Equals(targetUrl, wildcardPattern, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
