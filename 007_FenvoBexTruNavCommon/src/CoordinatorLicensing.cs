namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Validates licences on the machine that holds the database (standalone client or server).
    /// No licence key or verification key ships with this build, so no licence string is ever
    /// accepted here: an unlicensed install stays unlicensed and the evaluation period kept in
    /// License applies.
    /// </summary>
    public class CoordinatorLicensing
    {
        public const string ResultNoLicense = "No licence was given.";
        public const string ResultNotValid = "The licence could not be verified.";

        /// <summary>
        /// Checks a portable licence. Returns false with the reason in result for an empty licence
        /// and for any licence that cannot be verified.
        /// </summary>
        public bool PortableLicenseValidate(bool isStandaloneMode, out string result, string license)
        {
            if (string.IsNullOrWhiteSpace(license))
            {
                result = ResultNoLicense;
                return false;
            }

            result = ResultNotValid;
            return false;
        }
    }
}
