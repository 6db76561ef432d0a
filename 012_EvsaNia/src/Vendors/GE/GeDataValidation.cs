using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace EvsaNia.Vendors.GE
{
    public static class GeDataValidation
    {
        /// <summary>
        /// For some values, the field must be blank or have a value that is at least 4 digits long.
        /// The first character cannot be zero.
        /// 
        /// This method returns true if the value is 1111, 1101, etc.  False if the value is a 0110 or is an incorrect length.
        /// </summary>
        public static bool IsNonZeroNumericOrAllZero(string value, out string error)
        {
            // Allows all zero's OR a number starting with 1-9.
            Regex regex = new Regex("^([1-9][0-9]{3,}|0000)$");

            // The whole value must match the pattern. Null and an empty string both pass.
            if(string.IsNullOrEmpty(value) || regex.IsMatch(value))
            {
                error = string.Empty;
                return true;
            }

            error = CoordinatorText.GetText(TextId.GeDeviceValidationErrorMessageNonZeroCharacters);
            return false;
        }

        /// <summary>
        /// GE only allows letters, digits, whitespace and the following characters in certain fields:
        /// . , @ / ? _ & -
        /// </summary>
        public static bool ContainValidCharacters(string value, out string error, bool allowEmpty)
        {
            // Matches any single character outside the allowed set. \w already covers Unicode
            // letters, digits and underscore, and \s includes tabs and line breaks.
            Regex regex = new Regex("([^\\s\\w\\d\\.,@/\\?_&-])"); 

            // Null passes whatever allowEmpty says.
            if(value == null)
            {
                error = string.Empty;
                return true;
            }

            // This check comes before the pattern because the pattern never matches an empty
            // string.
            if(value == string.Empty && !allowEmpty)
            {
                error = CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed);
                return false;
            }

            if(regex.IsMatch(value))
            {
                error = CoordinatorText.GetText(TextId.GeDeviceValidationErrorMessageInvalidCharacters);
                return false;
            }

            error = string.Empty;
            return true;
        }
    }
}
