using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace EvsaNia
{
    /// <summary>
    /// Checks of the text typed into the recorders' configuration screens. Each returns true when
    /// the text is acceptable; the out text is empty then, else it says what is wrong.
    /// </summary>
    public static class DataValidation
    {
        /// <summary>
        /// A dotted IPv4 address of four numbers 0-255. Empty text passes only when allowEmpty.
        /// </summary>
        public static bool IsValidIpAddress(string value, out string error, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(value))
            {
                error = allowEmpty ? string.Empty : CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed);
                return allowEmpty;
            }
            IPAddress address;
            if (Regex.IsMatch(value, @"^\d{1,3}(\.\d{1,3}){3}$") && IPAddress.TryParse(value, out address)
                && address.AddressFamily == AddressFamily.InterNetwork)
            {
                error = string.Empty;
                return true;
            }
            error = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidIpAddress);
            return false;
        }

        public static bool IsValidIpAddress(string value, out string error)
        {
            return IsValidIpAddress(value, out error, false);
        }

        public static bool IsValidEmailAddress(string value, out string error, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(value))
            {
                error = allowEmpty ? string.Empty : CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed);
                return allowEmpty;
            }
            if (Regex.IsMatch(value, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                error = string.Empty;
                return true;
            }
            error = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidEmailAddress);
            return false;
        }

        public static bool IsPasswordConfirmed(string password, string confirmation, out string error)
        {
            if ((password ?? string.Empty) == (confirmation ?? string.Empty))
            {
                error = string.Empty;
                return true;
            }
            error = CoordinatorText.GetText(TextId.CommonErrorMessagePasswordsDoNotMatch);
            return false;
        }

        /// <summary>
        /// A host name (letters, digits and hyphens in dot-separated labels) or an IPv4 address.
        /// </summary>
        public static bool IsValidHostName(string value)
        {
            return !string.IsNullOrEmpty(value)
                && Regex.IsMatch(value, @"^(?=.{1,253}$)[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?(\.[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)*$");
        }

        public static bool IsValidAlphaNumericOrWhitespace(string value)
        {
            return value != null && Regex.IsMatch(value, @"^[\p{L}\p{Nd}\s]*$");
        }
    }
}
