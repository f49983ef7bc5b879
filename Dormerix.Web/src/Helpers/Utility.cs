/*
 * Helpers for loading a user's profile and for checking a string against GUID text formats before
 * parsing it. A string that fails the pattern returns false and Guid.Empty instead of reaching the
 * Guid constructor.
 */
using System;
using System.Text.RegularExpressions;
using System.Web.Profile;

namespace Dormerix.Web.Helpers
{
    public static class Utility
    {
        public static ProfileCommon GetProfile(string userName)
        {
            // The second argument marks the profile as belonging to an authenticated user. The as
            // cast yields null if the created profile is not a ProfileCommon.
            return ProfileCommon.Create(userName, true) as ProfileCommon;
        }

        public static bool GuidTryParse(string s, out Guid result)
        {
            if (s == null)
            {
                result = Guid.Empty;
                return false;
            }

            // Accepts 32 bare hex digits, the hyphenated 8-4-4-4-12 form with optional braces or
            // parentheses, or a list of hex numbers inside braces.
            string tryParseGuidRegexPattern = "^[A-Fa-f0-9]{32}$|^({|\\()?[A-Fa-f0-9]{8}-([A-Fa-f0-9]{4}-){3}[A-Fa-f0-9]{12}(}|\\))?$|^({)?[0xA-Fa-f0-9]{3,10}(, {0,1}[0xA-Fa-f0-9]{3,6}){2}, {0,1}({)([0xA-Fa-f0-9]{3,4}, {0,1}){7}[0xA-Fa-f0-9]{3,4}(}})$";

            // Removes line breaks anywhere in the string and trims the outer whitespace before
            // matching, so text such as a GUID followed by a trailing newline can still match.
            s = s.Replace("\r", "").Replace("\n", "").Trim();

            var regex = new Regex(tryParseGuidRegexPattern);

            Match match = regex.Match(s);

            if (match.Success)
            {
                result = new Guid(s);
                return true;
            }

            else
            {
                result = Guid.Empty;
                return false;
            }
        }
    }
}
