using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public static class ServiceManager
    {
        public static string RootFolderPath { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.UltraSyncSubFolderName, Constants.UltraService, Constants.UltraSyncExeName); } }

        public static string exePath { get { return Path.Combine(RootFolderPath, GetCPUArchitectureType(), Constants.USRuntime); } }

        public static string configPath { get { return Path.Combine(RootFolderPath, Constants.UltraSyncConfig); } }

        private static string GetCPUArchitectureType()
        {
            string cpuArchitectureType = "";
            // Any other architecture leaves the segment empty. Path.Combine then skips it, and
            // exePath falls back to RootFolderPath plus the runtime name.
            switch (RuntimeInformation.ProcessArchitecture)
            {
                case Architecture.X86:
                case Architecture.X64:
                    cpuArchitectureType = Constants.CpuX64;
                    break;
                case Architecture.Arm:
                case Architecture.Arm64:
                    cpuArchitectureType = Constants.CpuArm64;
                    break;
            }
            return cpuArchitectureType;
        }

        /// <summary>
        /// This is built once, at type initialization, from configPath. Later changes to the folder
        /// constants are not seen.
        /// </summary>
        private static string arguments = "--config=\"" + configPath;
        private static readonly string adapterName = Constants.NetworkAdapterName;
        private static readonly string trustedHashAmd64 = Constants.trustedHashAmd64;
        private static readonly string trustedHashArm64 = Constants.trustedHashArm64;

        /// <summary>
        /// This method is used to start UltraSync service
        /// </summary>
        public static void StartUltraSyncService()
        {
            StartProcess();
            // This blocks the caller for 20 seconds every time, even when StartProcess returned
            // early or failed. On the UI thread the form stops responding for that time.
            Thread.Sleep(20000);
        }

        /// <summary>
        /// This method is used to stop UltraSync service
        /// </summary>
        public static void StopUltraSyncService()
        {
            // Stopping only removes the adapter by name. The started process is not ended here.
            UninstallNetworkAdapter(adapterName);
        }

        /// <summary>
        /// method to start the UltraSync process
        /// </summary>
        private static void StartProcess()
        {
            try
            {
                // If the runtime is missing, the method returns without starting anything, and the
                // caller's wait still runs.
                if (!File.Exists(exePath))
                {
                    MessageBox.Show(Constants.UltraSyncRuntimeNotFound, Constants.UltraSyncError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string currentHashValue = ComputeFileHash(exePath);
                // The hash must equal either trusted value, so a binary carrying the other
                // architecture's hash still passes. Both constants must be lowercase hex to match
                // ComputeFileHash output.
                if (currentHashValue != trustedHashAmd64 && currentHashValue != trustedHashArm64)
                {
                    MessageBox.Show(Constants.ExecutableIntegrityCheckFailedMessage, Constants.UltraSyncError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = exePath,
                    Arguments = arguments,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                Process proc = new Process { StartInfo = psi };
                // The process is neither awaited nor kept, so nothing here tracks whether it keeps
                // running or exits.
                proc.Start();
            }
            catch (Exception ex)
            {
                // This catch also covers hash-read failures, whose text is appended to the
                // start-failure message.
                MessageBox.Show(Constants.FailToStartUltraSyncMessage + ex.Message);
            }
        }

        /// <summary>
        /// Uninstall/Stop UltraSync driver for a given NetworkAdapter using WMI.
        /// </summary>
        /// <param name="adapterName">Exact name of the network adapter to uninstall.</param>
        private static void UninstallNetworkAdapter(string adapterName)
        {
            try
            {
                CoordinatorLogging.LogInfo($"Attempting to uninstall network adapter: {adapterName}");

                // Create a query to find the network adapter by its name.
                string query = $"SELECT * FROM Win32_NetworkAdapter WHERE Name = '{EscapeWqlString(adapterName)}'";

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                bool adapterFound = false;

                // Loop through each adapter found by the query.
                foreach (ManagementObject adapter in searcher.Get())
                {
                    // The flag is set before the invoke, so a failed uninstall is logged as an
                    // error rather than as "not found".
                    adapterFound = true;
                    // The per-adapter catch lets the remaining matching adapters still be
                    // attempted after one fails.
                    try
                    {
                        // Invoke the UninstallNetworkAdapter method on the adapter instance.
                        adapter.InvokeMethod("UninstallNetworkAdapter", null);
                        CoordinatorLogging.LogInfo($"Network adapter '{adapterName}' uninstalled successfully.");
                    }
                    catch (ManagementException ex)
                    {
                        CoordinatorLogging.LogError($"Failed to uninstall network adapter '{adapterName}'.", ex);
                    }
                    catch (Exception ex)
                    {
                        CoordinatorLogging.LogError($"Unexpected error while uninstalling network adapter '{adapterName}'.", ex);
                    }
                }

                if (!adapterFound)
                {
                    CoordinatorLogging.LogWarning($"Network adapter '{adapterName}' not found.");
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("Error occurred while searching for network adapters to uninstall.", ex);
            }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted WQL string literal.
        /// </summary>
        private static string EscapeWqlString(string value)
        {
            if (value == null)
            {
                // A null value passes through unchanged, and the caller's interpolation then
                // inserts nothing between the quotes.
                return value;
            }
            // Backslashes are escaped first. Reversing the order would double the backslash just
            // added before each quote. For example, O'Neil\x becomes O\'Neil\\x.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Computes the file hash for the specified file path.
        /// This function reads the file at the provided path and computes its SHA256 hash.
        /// </summary>
        /// <param name="filePath">The full path of the file to be hashed.</param>
        /// <returns>A string representing the computed file hash.</returns>
        public static string ComputeFileHash(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentException("filePath cannot be null or whitespace.", nameof(filePath));
            }

            // These checks sit outside the try block, so bad-path and missing-file errors are
            // thrown without being logged here.
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("The specified file was not found: " + filePath, filePath);
            }

            try
            {
                // Create the hash object
                using (var hashObject = SHA256.Create())
                {
                    // Read the file stream and compute hash
                    using (FileStream fileStream = File.OpenRead(filePath))
                    {
                        byte[] hashBytes = hashObject.ComputeHash(fileStream);

                        // Convert hash to a hexadecimal string
                        string computedFileHash = BitConverter.ToString(hashBytes).Replace("-", "").ToLowerInvariant();

                        return computedFileHash;
                    }
                }
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                CoordinatorLogging.LogError($"Access denied while reading file: {filePath}", unauthorizedAccessException);
                // A bare throw keeps the original stack trace for the caller. StartProcess catches
                // it and shows the message.
                throw;
            }
            catch (IOException ioException)
            {
                CoordinatorLogging.LogError($"IO error while computing hash for file: {filePath}", ioException);
                throw;
            }
        }

        /// <summary>
        /// Checks if the UltraSync network adapter exists on the client machine.
        /// </summary>
        /// <returns>True if adapter exists, false otherwise.</returns>
        public static bool NebulaAdapterExists()
        {
            try
            {
                string query = $"SELECT * FROM Win32_NetworkAdapter WHERE Name = '{EscapeWqlString(adapterName)}'";

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                // The method returns on the first match, so one or many adapters with this name
                // both count as present.
                foreach (ManagementObject adapter in searcher.Get())
                {
                    return true; // adapter found
                }
            }
            catch (Exception ex)
            {
                // A WMI failure yields false, which callers cannot tell apart from an adapter that
                // is absent.
                CoordinatorLogging.LogError("Error while checking for network adapter existence.", ex);
            }

            return false;
        }
    }
}
