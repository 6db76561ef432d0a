/*
 * Checks a fixed list of files in the application's base directory against SHA-256 reference
 * hashes kept encrypted in configuration. VerifyAllDlls decrypts each reference through
 * Encrypter.GetProtectedKeyFromConfig, turns the bytes into lowercase hex and compares it with the
 * hex that ComputeFileHash produces for the file on disk. On the first file that is missing, has
 * an empty reference or does not match, it shows an error box and returns false. The list also
 * holds two image files, which are checked the same way. Access and I/O errors while hashing are
 * logged and rethrown, so they leave VerifyAllDlls as exceptions rather than as a false result.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

#nullable enable

namespace FenvoBex.TruNav.Client
{
    // SECURITY: Ensures that DLL files have not been tampered with or corrupted before being loaded to prevent execution of malicious code, DLL planting, or supply chain attacks.
    public static class DllIntegrityVerifier
    {
        // Directory where third-party DLLs are actually copied by the build
        private static readonly string DllDirectory =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory);

        // Map file name -> key (encrypted hash reference in config, e.g. "Client.Properties.Resources.DllExpectedHash_Smx_dll")
        private static readonly (string FileName, string Key)[] DllsToCheck =
        [
            ("3MFaceSearch.dll", "Client.Properties.Resources.DllExpectedHash_3MFaceSearch_dll"),
            ("CoordinatorSdkPeopleSearch.dll", "Client.Properties.Resources.DllExpectedHash_CoordinatorSdkPeopleSearch_dll"),
            ("CoordinatorSdkPeopleSearchConnector.dll", "Client.Properties.Resources.DllExpectedHash_CoordinatorSdkPeopleSearchConnector_dll"),
            ("dotenv.net.dll", "Client.Properties.Resources.DllExpectedHash_dotenv_net_dll"),
            ("Firesmoke.dll", "Client.Properties.Resources.DllExpectedHash_Firesmoke_dll"),
            ("Fire_Safety_UCF_230x310.jpg", "Client.Properties.Resources.DllExpectedHash_Fire_Safety_UCF_230x310_jpg"),
            ("MigraDoc.DocumentObjectModel.dll", "Client.Properties.Resources.DllExpectedHash_MigraDoc_DocumentObjectModel_dll"),
            ("MigraDoc.Rendering.Gdi.dll", "Client.Properties.Resources.DllExpectedHash_MigraDoc_Rendering_Gdi_dll"),
            ("NPCO2D_1.jpg", "Client.Properties.Resources.DllExpectedHash_NPCO2D_1_jpg"),
            ("PdfSharp.Gdi.dll", "Client.Properties.Resources.DllExpectedHash_PdfSharp_Gdi_dll"),
            ("QRCoder.dll", "Client.Properties.Resources.DllExpectedHash_QRCoder_dll"),
            ("Smx.dll", "Client.Properties.Resources.DllExpectedHash_Smx_dll"),
            ("SharpSnmpLib.dll", "Client.Properties.Resources.DllExpectedHash_SharpSnmpLib_dll")
        ];

        /// <summary>
        /// Verify all DLLs defined in DllsToCheck.
        /// Each encrypted hash is protected using Encrypter.GetProtectedKeyFromConfig().
        /// </summary>
        public static bool VerifyAllDlls()
        {
            // Files are checked in array order and the loop returns at the first failure, so later
            // entries are not examined after one fails.
            foreach ((string? fileName, string? key) in DllsToCheck)
            {
                string filePath = Path.Combine(DllDirectory, fileName);
                // Decrypt the reference hash from configuration
                string expectedHash = BitConverter.ToString(Encrypter.GetProtectedKeyFromConfig(key))
                    .Replace("-", "").ToLowerInvariant();

                // The reference is decrypted before this check, but a missing file is reported
                // before the reference value is looked at.
                if (!File.Exists(filePath))
                {
                    MessageBox.Show(
                        fileName + " does not exist.",
                        "Integrity Check Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                // Empty decrypted bytes give an empty hex string, which is reported with the same
                // localized message used for a hash mismatch.
                if (string.IsNullOrWhiteSpace(expectedHash))
                {
                    MessageBox.Show(
                        string.Format(CoordinatorText.GetText(TextId.TheDllFileHashProbablyHasBeenModifiedPleaseRedownloadFrom), fileName),
                        "Integrity Check Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                // Exceptions from hashing are not caught here and propagate to the caller of
                // VerifyAllDlls.
                string actualHash = ComputeFileHash(filePath);

                // Both sides are already lowercase hex, so the case-insensitive comparison changes
                // nothing while both formats stay the same.
                if (!string.Equals(actualHash, expectedHash, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(
                        string.Format(CoordinatorText.GetText(TextId.TheDllFileHashProbablyHasBeenModifiedPleaseRedownloadFrom), fileName),
                        "Integrity Check Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
            }

            // Reached only when every listed file exists, has a non-empty reference and matches
            // it.
            return true;
        }

        public static string ComputeFileHash(string filePath)
        {
            // Null, empty and whitespace-only paths are rejected before any file system access.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));
            }

            // VerifyAllDlls checks existence first, so this guard serves other callers or a file
            // removed in between.
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("File not found: " + filePath, filePath);
            }

            try
            {
                using SHA256 sha256 = SHA256.Create();
                using FileStream stream = File.OpenRead(filePath);
                // The digest becomes dash-free lowercase hex, the same format built from the
                // decrypted reference; for example bytes AB 01 give "AB-01" and then "ab01".
                return BitConverter.ToString(sha256.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
            }
            catch (UnauthorizedAccessException ex)
            {
                // The path is logged, then the exception is rethrown unchanged so the caller still
                // sees the failure.
                CoordinatorLogging.LogError("Access denied while computing hash for file: " + filePath, ex);
                throw;
            }
            catch (IOException ex)
            {
                // Same handling as access errors: log with the path, then rethrow.
                CoordinatorLogging.LogError("I/O error while computing hash for file: " + filePath, ex);
                throw;
            }
        }
    }
}
