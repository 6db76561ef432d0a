/*
 * Holds one machine's license data: its identifiers, its keys, its evaluation day counts and a
 * status value that is tested bit by bit.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;

namespace SetupUi {
    public class License {

        public string ComputerName;
        public string ComputerId;
        public string CustomerKey;
        public string LicenseKey;
        public int DaysRemainingInEvaluationPeriod;
        public int DaysTotalInEvaluationPeriod;
        public LicenseStatus Status;

        /// <summary>
        /// Each Is... property tests whether Status contains that flag's bits, so more than one of
        /// them can be true at the same time.
        /// </summary>
        public bool IsPreEvaluation { 
            get { return Status.HasFlag(LicenseStatus.PreEvaluation); } 
        }

        public bool IsEvaluating { 
            get { return Status.HasFlag(LicenseStatus.Evaluating); } 
        }

        public bool IsPermanent { 
            get { return Status.HasFlag(LicenseStatus.Permanent); } 
        }

        public bool IsExpired { 
            get { return Status.HasFlag(LicenseStatus.Expired); } 
        }

        /// <summary>
        /// IsLocked reports the Tampered flag.
        /// </summary>
        public bool IsLocked { 
            get { return Status.HasFlag(LicenseStatus.Tampered); } 
        }

        public bool IsInvalid {
           get {
              return Status.HasFlag(LicenseStatus.Invalid);
           }
        }
 
 
        /// <summary>
        /// The Pro feature flag is set by LicenseCheck when it parses a customer key word that
        /// begins with PRO.
        /// </summary>
        bool _isFeatureProEnabled;
        public bool IsFeatureProEnabled {
           get { return _isFeatureProEnabled; }
           set { _isFeatureProEnabled = value; }
      }
   }
}
