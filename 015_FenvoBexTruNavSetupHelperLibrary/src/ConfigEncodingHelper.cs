/*
 * Reversibly wraps configuration strings as the Base64 of their UTF-8 bytes behind a marker
 * prefix. DecodeString unwraps prefixed values, returns unprefixed values unchanged and returns an
 * empty string for null or empty input.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System;
    using System.Text;

    public static class ConfigEncodingHelper
    {
        public const string PREFIX_TOKEN = "__ENCRYPT__";

        public static string DecodeString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // The prefix match ignores case. For example, "ab" encodes to __ENCRYPT__YWI= and
            // decodes back to "ab".
            if (value.StartsWith(PREFIX_TOKEN, true, null))
            {
                byte[] bytes = Convert.FromBase64String(value.Substring(PREFIX_TOKEN.Length));

                string retValue = Encoding.UTF8.GetString(bytes);

                return retValue;
            }

            return value;
        }

        public static string EncodeString(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            string retValue = Convert.ToBase64String(bytes, Base64FormattingOptions.None);
            return PREFIX_TOKEN + retValue;
        }
    }
}
