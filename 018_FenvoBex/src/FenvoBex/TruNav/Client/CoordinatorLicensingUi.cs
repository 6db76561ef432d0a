using System;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Reads the licence file and has it validated (CoordinatorDataStore.PortableLicenseValidate:
    /// the server in remote mode, the local licensing coordinator otherwise). Without a valid
    /// licence the client does not start.
    /// </summary>
    public class CoordinatorLicensingUi
    {
        /// <summary>
        /// Name of the licence file in the settings folder (SettingsMachine.Folder).
        /// </summary>
        public const string LicenseFileName = "License.lic";

        public CoordinatorLicensingUi()
        {
            License = new License();
            LicenseStatus = string.Empty;
        }

        /// <summary>
        /// The licence as last read.
        /// </summary>
        public License License { get; private set; }

        /// <summary>
        /// True when the last check accepted the licence.
        /// </summary>
        public bool IsLicenseValid { get; private set; }

        /// <summary>
        /// The validator's answer from the last check.
        /// </summary>
        public string LicenseStatus { get; private set; }

        public static string LicenseFilePath
        {
            get { return Path.Combine(SettingsMachine.Folder, LicenseFileName); }
        }

        /// <summary>
        /// Reads and validates the licence file. With showLicenseForm the licence window is shown
        /// afterwards; otherwise only a refusal is shown. Returns whether the licence is valid.
        /// </summary>
        public bool LoadLicenseInformation(bool showLicenseForm)
        {
            var license = new License();
            license.ComputerName = Environment.MachineName;
            license.LicenseKey = File.Exists(LicenseFilePath) ? File.ReadAllText(LicenseFilePath).Trim() : string.Empty;
            License = license;

            string result;
            IsLicenseValid = Builder.CoordinatorDataStore.PortableLicenseValidate(
                license.LicenseKey, Builder.CoordinatorSettings.Machine.IsStandaloneMode, out result);
            LicenseStatus = result ?? string.Empty;

            if (!IsLicenseValid)
            {
                CoordinatorLogging.LogWarning(string.Format("Licence refused ({0}): {1}", LicenseFilePath, LicenseStatus));
            }

            if (showLicenseForm)
            {
                using (var formLicense = new FormLicense())
                {
                    formLicense.ShowDialog(Builder.FormMain);
                }
            }
            else if (!IsLicenseValid)
            {
                string message = license.LicenseKey == string.Empty
                    ? CoordinatorText.GetText(TextId.FormLicenseUpdate_MessageNoLicenseAvailable)
                    : CoordinatorText.GetText(TextId.FormLicenseUpdate_MessageLicenseInvalid);
                MessageBox.Show(message + Environment.NewLine + LicenseStatus + Environment.NewLine + LicenseFilePath,
                    CoordinatorText.GetText(TextId.FormLicense_LicenseStatus), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return IsLicenseValid;
        }

        /// <summary>
        /// Copies a licence file into place and validates it.
        /// </summary>
        public bool UpdateLicense(string sourceFilePath)
        {
            Directory.CreateDirectory(SettingsMachine.Folder);
            File.Copy(sourceFilePath, LicenseFilePath, true);
            return LoadLicenseInformation(false);
        }

        /// <summary>
        /// Whether the program runs with the operating system's administrator rights.
        /// </summary>
        public bool IsUserAdministrator()
        {
            try
            {
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex.Message, ex);
                return false;
            }
        }
    }
}
