/*
 * Parses a Guid only when the text, after line breaks and outer spaces are removed, is 32 hex
 * digits or the hyphenated 8-4-4-4-12 form, optionally wrapped in braces or parentheses.
 */
using System;
using System.Text.RegularExpressions;

namespace Survey.Web.Helpers
{
    public static class Utility
    {
        public static bool GuidTryParse(string s, out Guid result)
        {
            if (s == null)
            {
                result = Guid.Empty;
                return false;
            }

            string tryParseGuidRegexPattern = "^[A-Fa-f0-9]{32}$|^({|\\()?[A-Fa-f0-9]{8}-([A-Fa-f0-9]{4}-){3}[A-Fa-f0-9]{12}(}|\\))?$";

            s = s.Replace("\r", "").Replace("\n", "").Trim();

            if (new Regex(tryParseGuidRegexPattern).IsMatch(s))
            {
                result = new Guid(s);
                return true;
            }

            result = Guid.Empty;
            return false;
        }
    }
}
