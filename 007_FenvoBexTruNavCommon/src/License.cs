/*
 * Plain holder for licence details: computer and customer identifiers, keys, evaluation-day counts
 * and two flags. IsLicenseRegion reads and writes the public _isLicenseRegion field, so both names
 * change the same value.
 */
namespace FenvoBex.TruNav.Common
{
    public class License
    {
        public string ComputerName;
        public string ComputerId;
        public string CustomerKey;
        public string LicenseKey;
        public bool _isLicenseRegion;
        public int DaysRemainingInEvaluationPeriod;
        public int DaysTotalInEvaluationPeriod;
        private bool _isFeatureProEnabled;

        public bool IsLicenseRegion
        {
            get { return _isLicenseRegion; }
            set { _isLicenseRegion = value; }
        }

        public bool IsFeatureProEnabled
        {
            get { return _isFeatureProEnabled; }
            set { _isFeatureProEnabled = value; }
        }
    }
}
