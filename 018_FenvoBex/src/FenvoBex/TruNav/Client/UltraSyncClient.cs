/*
 * Manages a device's UltraSync enrollment. It keeps a small XML settings file and a set of
 * certificate, key and tunnel config files under a fixed folder in the machine-wide application
 * data directory, and hands the settings to Builder.CoordinatorHal for expiry checks, renewal,
 * enrollment and updates. Initialize runs the nested initializer, which loads or creates the
 * settings file, compares the SIDs of database devices that use UltraSync with those in the file,
 * then renews, enrolls or updates as needed before pushing the settings to the HAL. Certificate
 * data returned by the HAL is written to disk, with the UltraSync service stopped and restarted
 * around the writes when it comes from enrollment. Every file path goes through
 * ValidateAndGetSecureFilePath, which keeps names under the base folder and its nebula subfolder
 * and limits them to a short list of extensions and names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Static field initializers run before the type is first used, so if reading a protected
    /// config entry throws, the whole type becomes unusable rather than just encryption failing.
    /// </summary>
    public class UltraSyncClient
    {
        private List<Device> deviceList = new List<Device>();
        /// <summary>
        /// EncryptData and DecryptData both use this key and IV pair, so changing either stops
        /// existing Key elements in device.xml from decrypting back to their original text.
        /// </summary>
        private static readonly byte[] key = Common.Encrypter.GetProtectedKeyFromConfig("UltraSyncClientKey");
        private static readonly byte[] iv = Common.Encrypter.GetProtectedKeyFromConfig("UltraSyncIV");
        /// <summary>
        /// Every full path the class touches must start with this folder, and UpdateConfigPaths
        /// writes it into the tunnel config as the certificate location.
        /// </summary>
        private static readonly string AuthorizedBaseDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Contoso", "TruNavigator", "Nebula");
        /// <summary>
        /// Marker prefix for Base64-encoded values in device.xml; DecodeString uses it to tell
        /// encoded host values from plain ones.
        /// </summary>
        private static readonly string EncryptKeyword = Encoding.UTF8.GetString(Common.Encrypter.GetProtectedKeyFromConfig("UltraSyncEncryptMe!"));

        /// <summary>
        /// Runs the startup sequence against the outer client, which supplies all file access, HAL
        /// calls and SID comparison; it holds no state besides that reference.
        /// </summary>
        private class UltraSyncInitializer
        {
            private readonly UltraSyncClient client;

            public UltraSyncInitializer(UltraSyncClient client)
            {
                this.client = client;
            }

            /// <summary>
            /// Example: database SIDs [A, B] and file SIDs [B, C] give missing text "A". The merged
            /// list becomes [A, B, C], because Concat keeps database order first and Distinct drops
            /// the second B, and the HAL is asked to update the certificate with it. When nothing
            /// is missing, the settings are only pushed to the HAL.
            /// </summary>
            private void UpdateSidsIfMissing(UltraSyncConfig config, List<string> dbSids)
            {
                var missingSids = client.GetMissingSids(dbSids, config.UltraSyncSids);
                if (string.IsNullOrEmpty(missingSids))
                {
                    client.LoadUltraSyncConfigFile(config);
                    return;
                }

                var updatedSids = dbSids
                    .Concat(config.UltraSyncSids)
                    .Distinct()
                    .ToList();

                config.UltraSyncSids = updatedSids;
                client.UpdateDeviceCertificate(config);
            }

            /// <summary>
            /// Returns false only when the settings file exists but cannot be read. A missing file
            /// is first created with defaults, so a first run still proceeds.
            /// </summary>
            public bool Initialize()
            {
                var ultraSyncConfig = client.LoadUltraSyncConfigXml(client.DeviceFilePath);
                if (ultraSyncConfig == null)
                {
                    return false;
                }

                // The cert path is always replaced with the validated path, so expiry, renewal and
                // enrollment requests see the tns.cer file that SaveUltraSyncCerts writes under
                // the DeviceCrt mapping.
                ultraSyncConfig.CertFilePath = client.CertFilePath;

                // SIDs come from every device in the coordinator data store flagged to use
                // UltraSync, not from the client's device list. Duplicates are kept here and
                // removed by Distinct wherever lists are merged.
                var ultraSyncDbSids = Builder.CoordinatorDataStore.Devices
                    .Where(device => device.UseUltraSyncSid)
                    .Select(device => device.UltraSyncSid)
                    .ToList();

                // An existing certificate leads to an expiry check and possible renewal. With no
                // certificate, enrollment is attempted only when at least one database device
                // needs a SID; otherwise nothing is requested.
                var certFileExists = File.Exists(ultraSyncConfig.CertFilePath);

                if (certFileExists)
                {
                    HandleExistingCertificate(ultraSyncConfig, ultraSyncDbSids);
                }
                else if (ultraSyncDbSids.Count > 0)
                {
                    EnrollNewCertificate(ultraSyncConfig, ultraSyncDbSids);
                }

                // Runs after whichever branch was taken above, so a freshly enrolled certificate
                // is already on disk before a service start is attempted.
                EnsureNebulaAdapter(ultraSyncDbSids);

                // Final push of the settings to the HAL; on the renewal path this can be the
                // second push, after the one in UpdateSidsIfMissing.
                client.LoadUltraSyncConfigFile(ultraSyncConfig);

                return true;
            }

            /// <summary>
            /// Blocks the calling thread on each HAL call. While the certificate is still valid
            /// nothing else happens, and SID changes are not compared on that path. On expiry the
            /// user sees a modal warning before renewal starts, and the SID comparison runs only
            /// after the renewed files are saved.
            /// </summary>
            private void HandleExistingCertificate(UltraSyncConfig config, List<string> ultraSyncDbSids)
            {
                var certExpired = client.IsUltraSyncCertExpired(config).GetAwaiter().GetResult();
                if (!certExpired)
                {
                    return;
                }

                MessageBox.Show(
                    CoordinatorText.GetText(TextId.ErrorUltraSyncCertExpireFromPortal),
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                CoordinatorLogging.LogInfo("UltraSync Certificate Trying to Renew.");

                // A null result stops here, leaving the old files on disk and skipping the SID
                // comparison.
                var ultraSyncCertData = client.RenewDeviceCertificate(config).GetAwaiter().GetResult();
                if (ultraSyncCertData == null)
                {
                    CoordinatorLogging.LogWarning("UltraSync Certificate renewal returned no data.");
                    return;
                }
                // Only the parts that are non-empty in the renewal data are written, and the
                // service is not stopped around these writes, unlike in
                // UltraSyncCertsDataRetrieved.
                client.SaveUltraSyncCerts(ultraSyncCertData);

                UpdateSidsIfMissing(config, ultraSyncDbSids);
            }

            /// <summary>
            /// Merges database and file SIDs before enrolling so the request covers both; e.g.
            /// database [A] and file [] give [A]. If enrollment returns null,
            /// UltraSyncCertsDataRetrieved does nothing, so the merged list is not written to
            /// device.xml.
            /// </summary>
            private void EnrollNewCertificate(UltraSyncConfig config, List<string> ultraSyncDbSids)
            {
                CoordinatorLogging.LogInfo("UltraSync Certificate Trying to Create.");

                var mergedSids = ultraSyncDbSids
                    .Concat(config.UltraSyncSids)
                    .Distinct()
                    .ToList();

                config.UltraSyncSids = mergedSids;

                var ultraSyncCertData = client.EnrollDeviceCertificate(config).GetAwaiter().GetResult();
                client.UltraSyncCertsDataRetrieved(config, ultraSyncCertData);
            }

            /// <summary>
            /// Starts the service only when no Nebula adapter is present and at least one SID
            /// exists.
            /// </summary>
            private void EnsureNebulaAdapter(List<string> ultraSyncDbSids)
            {
                if (ServiceManager.NebulaAdapterExists() || ultraSyncDbSids.Count == 0)
                {
                    return;
                }

                CoordinatorLogging.LogInfo("UltraSync Nebula Message - Trying to start UltraSync service with available sids:" + ultraSyncDbSids.Count);
                CoordinatorLogging.LogInfo("UltraSync Nebula Message - Trying to start UltraSync service");
                ServiceManager.StartUltraSyncService();
            }
        }

        /// <summary>
        /// Each call builds a fresh initializer, so repeated calls redo the whole sequence,
        /// including expiry checks and any dialogs.
        /// </summary>
        public bool Initialize()
        {
            var initializer = new UltraSyncInitializer(this);
            return initializer.Initialize();
        }

        public UltraSyncClient()
        {
        }

        public string RootFolderPath => AuthorizedBaseDirectory;

        /// <summary>
        /// Each read re-runs validation, logs the path and may create the base folder, so any
        /// access can throw ArgumentException or UnauthorizedAccessException.
        /// </summary>
        public string DeviceFilePath => ValidateAndGetSecureFilePath(@"nebula\device.xml");

        /// <summary>
        /// Same file as the DeviceCrt entry in GetFileMappings, so the path Initialize checks is
        /// the one certificate data is written to.
        /// </summary>
        public string CertFilePath => ValidateAndGetSecureFilePath(@"nebula\tns.cer");

        public UltraSyncClient(List<Device> deviceList)
        {
            this.deviceList = deviceList;
        }

        /// <summary>
        /// Takes a name that is either bare or under the single nebula subfolder, and returns its
        /// absolute path under the base folder. Trace: @"nebula\device.xml" is reduced to
        /// "device.xml" for the checks, becomes &lt;base&gt;\nebula\device.xml and is accepted for
        /// its .xml extension. @"nebula\sub\x.xml" is rejected because the remainder still holds a
        /// separator.
        /// </summary>
        private string ValidateAndGetSecureFilePath(string filename)
        {
            // Validate input
            if (string.IsNullOrWhiteSpace(filename))
            {
                CoordinatorLogging.LogWarning("Attempted to use null or empty filename");
                throw new ArgumentException("Filename cannot be null or empty.");
            }

            // Remove any leading/trailing whitespace
            filename = filename.Trim();

            // The known subfolder prefix is set aside so only the file name itself is checked below.
            string nameToCheck = filename.StartsWith(@"nebula\", StringComparison.OrdinalIgnoreCase) ? filename.Substring(@"nebula\".Length) : filename;

            // Check for directory traversal attempts
            if (nameToCheck.Contains("..") || nameToCheck.Contains("/") || nameToCheck.Contains("\\") || nameToCheck.Contains(":/") || nameToCheck.Contains(":\\"))
            {
                CoordinatorLogging.LogWarning($"Directory traversal attempt detected in filename: {filename}");
                throw new ArgumentException("Filename contains invalid characters or directory references.");
            }

            // Validate against invalid path characters
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                if (nameToCheck.Contains(c.ToString()))
                {
                    CoordinatorLogging.LogWarning($"Invalid character '{c}' found in filename");
                    throw new ArgumentException($"Filename contains invalid character: {c}");
                }
            }

            // Ensure the authorized base directory exists
            if (!Directory.Exists(AuthorizedBaseDirectory))
            {
                try
                {
                    Directory.CreateDirectory(AuthorizedBaseDirectory);
                    CoordinatorLogging.LogInfo($"Created authorized directory: {AuthorizedBaseDirectory}");
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError($"Failed to create authorized directory: {AuthorizedBaseDirectory}", ex);
                    throw new UnauthorizedAccessException("Cannot create authorized directory.", ex);
                }
            }

            // Build the full path
            string fullPath;
            try
            {
                // GetFullPath normalizes the combined path, and any exception it or Combine throws
                // is rewrapped as ArgumentException.
                fullPath = Path.GetFullPath(Path.Combine(AuthorizedBaseDirectory, filename));
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning($"Invalid path construction for filename: {filename}. Error: {ex.Message}");
                throw new ArgumentException("Invalid file path or filename.", ex);
            }

            // Define and validate allowed file extensions and names
            string extension = Path.GetExtension(fullPath).ToLowerInvariant();
            string fileName = Path.GetFileName(fullPath).ToLowerInvariant();

            bool isValidFile = extension == ".xml" ||
                              extension == ".cer" ||
                              extension == ".crt" ||
                              extension == ".pfx" ||
                              fileName == Path.GetFileName(GetFileMappings().First(x => x.Key == "CaCrt").Value) ||
                              fileName == Path.GetFileName(GetFileMappings().First(x => x.Key == "DeviceCrt").Value) ||
                              fileName == Path.GetFileName(GetFileMappings().First(x => x.Key == "DeviceKey").Value) ||
                              fileName == Path.GetFileName(GetFileMappings().First(x => x.Key == "ConfigYml").Value);

            if (!isValidFile)
            {
                CoordinatorLogging.LogWarning($"Attempted access to unauthorized file type: {extension}");
                throw new ArgumentException("Unauthorized file type or name.");
            }

            // Ensure the path is still within the authorized base directory (defense in depth)
            string fullAuthorizedPath = Path.GetFullPath(AuthorizedBaseDirectory);
            if (!fullAuthorizedPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullAuthorizedPath += Path.DirectorySeparatorChar;
            }

            if (!fullPath.StartsWith(fullAuthorizedPath, StringComparison.OrdinalIgnoreCase))
            {
                CoordinatorLogging.LogWarning($"Path traversal attack detected. Attempted path: {fullPath} is outside the authorized directory.");
                throw new UnauthorizedAccessException("Access denied: Path is outside authorized directory.");
            }

            CoordinatorLogging.LogInfo($"Secure file path validated: {fullPath}");
            return fullPath;
        }

        /// <summary>
        /// Picks the first interface, in the order the OS reports them, that is up, wired or Wi-Fi,
        /// and not marked virtual by its description or name. The address is uppercase hex digits
        /// with no separators, e.g. "001A2B3C4D5E". Returns null when no interface qualifies, and
        /// the choice can change as adapters go up or down.
        /// </summary>
        private string GetMacFromNetwork()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.OperationalStatus == OperationalStatus.Up &&
                             (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                              nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) &&
                             !nic.Description.ToLower().Contains("virtual") &&
                             !nic.Description.ToLower().Contains("vmware") &&
                             !nic.Name.ToLower().Contains("pseudo"))
                .Select(nic => nic.GetPhysicalAddress().ToString())
                .FirstOrDefault();
        }

        /// <summary>
        /// Builds a fresh dictionary on each call. SaveUltraSyncCerts and
        /// ValidateAndGetSecureFilePath look entries up by these exact key strings, and every value
        /// sits under the nebula subfolder so it passes path validation.
        /// </summary>
        private Dictionary<string, string> GetFileMappings()
        {
            return new Dictionary<string, string>
        {
            {"CaCrt", @"nebula\ca.crt"},
            {"DeviceCrt", @"nebula\tns.cer"},
            {"DeviceKey", @"nebula\tns.key"},
            {"ConfigYml", @"nebula\config.yml"}
        };
        }

        /// <summary>
        /// Applies enrollment output; null data changes nothing. The Nebula IP is saved to
        /// device.xml before the service is touched, so it is kept even if a later step fails. The
        /// tunnel config paths are rewritten only when config text came back; an empty but non-null
        /// string skips the file write in SaveUltraSyncCerts yet still triggers the rewrite of the
        /// existing config.yml.
        /// </summary>
        public void UltraSyncCertsDataRetrieved(UltraSyncConfig config, UltraSyncCertData ultraSyncCertData)
        {
            if (ultraSyncCertData != null)
            {
                config.NebulaIP = ultraSyncCertData.IP;
                SaveUltraSyncConfigXml(config);

                // If any step here throws, the rest is skipped; the service is started again and
                // the exception is logged and passed on.
                try
                {
                    ServiceManager.StopUltraSyncService();

                    SaveUltraSyncCerts(ultraSyncCertData);

                    if (ultraSyncCertData.Config_yml != null)
                    {
                        UpdateConfigPaths();
                    }

                    ServiceManager.StartUltraSyncService();
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogInfo("UltraSync:Exception while StopUltraSyncService" + ex.Message);
                    ServiceManager.StartUltraSyncService();
                    // The bare throw keeps the original exception and stack trace for the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// Writes the four parts to their mapped files, overwriting what is there; a null or empty
        /// part leaves its file untouched. Paths are validated one at a time inside the loop, so a
        /// failure part-way leaves the earlier files already written.
        /// </summary>
        public void SaveUltraSyncCerts(UltraSyncCertData certsData)
        {
            foreach (var mapping in GetFileMappings())
            {
                // Validate and get secure file path
                string filePath = ValidateAndGetSecureFilePath(mapping.Value);

                // Get content based on mapping
                string content = null;
                switch (mapping.Key)
                {
                    case "CaCrt":
                        content = certsData.Ca_crt;
                        break;
                    case "DeviceCrt":
                        content = certsData.Device_crt;
                        break;
                    case "DeviceKey":
                        content = certsData.Device_Key;
                        break;
                    case "ConfigYml":
                        content = certsData.Config_yml;
                        break;
                }

                // Write file if content exists
                if (!string.IsNullOrEmpty(content))
                {
                    File.WriteAllText(filePath, content);
                    CoordinatorLogging.LogInfo($"Secure file written: {filePath}.");
                }
            }
        }

        /// <summary>
        /// Points the cert and key entries in the tunnel config at files in the nebula subfolder of the base directory.
        /// Lines that do not match, or whose name fails the checks, are left as they are.
        /// </summary>
        public void UpdateConfigPaths()
        {
            // Validate and get secure config file path
            string configFullPath = ValidateAndGetSecureFilePath(@"nebula\config.yml");

            if (!File.Exists(configFullPath))
            {
                CoordinatorLogging.LogWarning($"Config file does not exist: {configFullPath}");
                throw new FileNotFoundException("Failed to locate valid Config file path.");
            }

            string[] lines;
            try
            {
                lines = File.ReadAllLines(configFullPath);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(new Exception($"Failed to read config file: {configFullPath}", ex));
                throw;
            }

            // Only lines whose key is exactly cert or key match, so a ca entry is never rewritten,
            // and "keys:" fails because only whitespace may sit between the word and the colon.
            // Group 2 runs to the end of the line, so quotes or trailing comments become part of
            // the path.
            const string PathRegex = @"^\s*(cert|key)\s*:\s*(.+)";

            for (int i = 0; i < lines.Length; i++)
            {
                // PathRegex matches cert/key entries at the start of a line and captures
                // the key type (group 1) and the path (group 2).
                var match = System.Text.RegularExpressions.Regex.Match(
                    lines[i],
                    PathRegex,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                if (match.Success)
                {
                    string pathType = match.Groups[1].Value.ToLower(); // This will be "cert" or "key"
                    // Trace: "  cert: C:\old\tns.cer" becomes "C:/old/tns.cer",
                    // SanitizeConfigFileName removes ":/" and reduces it to "tns.cer", and the
                    // line becomes "    cert: <base>/nebula/tns.cer". A value wrapped in double
                    // quotes keeps the closing quote, an invalid name character, so the resulting
                    // ArgumentException is logged and the line is left as it was.
                    var pathValue = match.Groups[2].Value.Replace(@"\", "/");

                    try
                    {
                        string rawFileName = SanitizeConfigFileName(pathValue);

                        if (!IsAllowedCertFileName(rawFileName))
                        {
                            CoordinatorLogging.LogWarning($"Attempted rewrite using disallowed certificate filename: {rawFileName}");
                            continue;
                        }

                        // Indentation is fixed at four spaces whatever the original was, and the
                        // base folder keeps its backslashes while the rest of the path uses
                        // forward slashes.
                        lines[i] = $"    {pathType}: {AuthorizedBaseDirectory}/nebula/{rawFileName}";
                    }
                    catch (ArgumentException ex)
                    {
                        CoordinatorLogging.LogWarning($"Skipping config line {i + 1} due to invalid file reference: {ex.Message}");
                    }
                }
            }

            try
            {
                // Lines are written back even when no line changed.
                File.WriteAllLines(configFullPath, lines);
                CoordinatorLogging.LogInfo("Secure config file updated.");
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(new Exception($"Failed to write config file: {configFullPath}", ex));
                throw;
            }
        }

        /// <summary>
        /// Case-insensitive membership test against fixed names; blank input is refused before
        /// lowercasing.
        /// </summary>
        private bool IsAllowedCertFileName(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return false;
            }

            var normalized = fileName.ToLowerInvariant();
            var allowed = new[]
            {
                @"nebula\ca.crt",
                @"nebula\tns.cer",
                @"nebula\tns.key",
                "ca.crt",
                "tns.cer",
                "tns.key"
            };

            return allowed.Contains(normalized);
        }

        /// <summary>
        /// Reduces a config value to a bare file name with a .cer, .crt or .key extension, throwing
        /// ArgumentException when nothing usable remains. Backslashes are deleted outright, so
        /// callers turn them into forward slashes first; otherwise this step would make
        /// C:\a\tns.cer into C:atns.cer.
        /// </summary>
        private string SanitizeConfigFileName(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("Certificate filename cannot be empty.", nameof(fileName));
            }

            string value = fileName
                .Replace(@"\\", "")
                .Replace(@"\", "")
                .Replace(":/", string.Empty);

            // A double colon keeps only the text after the first colon, or nothing when that colon
            // is the last character; an empty result then fails the check below.
            if (value.Contains("::"))
            {
                var index = value.IndexOf(':');
                if (index >= 0 && index < value.Length - 1)
                {
                    value = value.Substring(index + 1);
                }
                else
                {
                    value = string.Empty;
                }
            }

            value = value.TrimStart('/', '\\');
            value = value.Replace(@"\", "/");
            // GetFileName drops any remaining folders, e.g. "Cold/tns.cer" becomes "tns.cer".
            value = Path.GetFileName(value);

            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException("Resolved certificate filename is empty.", nameof(fileName));
            }

            var invalidNameChars = Path.GetInvalidFileNameChars();
            if (value.IndexOfAny(invalidNameChars) >= 0)
            {
                throw new ArgumentException($"Resolved certificate filename contains invalid characters: {value}", nameof(fileName));
            }

            // .pfx and any other extension are refused, and a name without an extension yields an
            // empty extension, which is refused too.
            var extension = Path.GetExtension(value).ToLowerInvariant();
            var allowedExtensions = new[] { ".cer", ".crt", ".key" };
            if (!allowedExtensions.Contains(extension))
            {
                throw new ArgumentException($"Unsupported certificate extension '{extension}'.", nameof(fileName));
            }

            return value;
        }

        /// <summary>
        /// Takes Unix seconds and returns local time. Example: "86400" is 1970-01-02 00:00:00 PRIDEVIO,
        /// shown in the machine's time zone. Empty or non-numeric input, including an already
        /// formatted date, gives an empty string.
        /// </summary>
        public static string ConvertLongToDateFormat(string date)
        {
            if (string.IsNullOrEmpty(date))
                return string.Empty;

            // Negative seconds give dates before 1970. Values beyond the DateTime range make
            // AddSeconds throw ArgumentOutOfRangeException rather than return an empty string.
            if (long.TryParse(date, out long timestampSeconds))
            {
                DateTime epochStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                DateTime dateTime = epochStart.AddSeconds(timestampSeconds).ToLocalTime();
                return dateTime.ToString("yyyy-MM-dd HH:mm:ss");
            }

            return string.Empty;
        }

        /// <summary>
        /// Writes through DeviceFilePath, so the write goes through path validation, and
        /// XElement.Save replaces the whole file.
        /// </summary>
        public void SaveUltraSyncConfigXml(UltraSyncConfig config)
        {
            SaveXmlToFile(CreateUltraSyncConfigXml(config), DeviceFilePath);
        }

        /// <summary>
        /// Element names here must match those read in GetUltraSyncConfig. SIDs are comma-joined,
        /// e.g. [A, B] becomes "A,B", and are read back by splitting and trimming. CertExpiry
        /// passes through ConvertLongToDateFormat, so only a numeric Unix-seconds value is stored
        /// as a date.
        /// </summary>
        public XElement CreateUltraSyncConfigXml(UltraSyncConfig config)
        {
            XElement xmlDocument = new XElement("UltraSyncConfig");

            string sids = string.Join(",", config.UltraSyncSids ?? new List<string>());

            xmlDocument.Add(new XElement("UltraSyncSid", sids));
            xmlDocument.Add(new XElement("MacAddress", config.MacAddress ?? string.Empty));
            xmlDocument.Add(new XElement("CertExpiry", ConvertLongToDateFormat(config.CertExpiry) ?? string.Empty));
            // A null key still yields a full block of ciphertext, because StreamWriter writes
            // nothing for null and the default padding fills the block.
            xmlDocument.Add(new XElement("Key", EncryptData(config.CommunicationKey) ?? string.Empty));
            // An empty host stays empty; anything else is stored as the marker prefix followed by
            // Base64.
            xmlDocument.Add(new XElement("Host", EncodeString(config.HostUri) ?? string.Empty));
            xmlDocument.Add(new XElement("NebulaIP", config.NebulaIP ?? string.Empty));
            xmlDocument.Add(new XElement("Server", config.UltraSyncServer ?? string.Empty));

            return xmlDocument;
        }

        private static void SaveXmlToFile(XElement xml, string filePath)
        {
            xml.Save(filePath);
        }

        /// <summary>
        /// Readers built from these settings refuse DTDs, resolve no external resources, expand no
        /// entities and stop past the same 10 MB cap applied to the file size. A document with a
        /// DOCTYPE throws XmlException, which GetUltraSyncConfig turns into null.
        /// </summary>
        private static XmlReaderSettings CreateSecureXmlReaderSettings()
        {
            return new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null,
                MaxCharactersFromEntities = 0,
                MaxCharactersInDocument = 10_485_760,
                IgnoreComments = true,
                IgnoreProcessingInstructions = true,
                IgnoreWhitespace = true,
                ValidationType = ValidationType.None,
                ValidationFlags = System.Xml.Schema.XmlSchemaValidationFlags.None,
                CheckCharacters = true,
                ConformanceLevel = ConformanceLevel.Document
            };
        }


        /// <summary>
        /// Returns null instead of throwing for a blank path, a missing, oversized or unreadable
        /// file, a wrong root element, or any exception while building the object, including
        /// failures decrypting the Key or decoding the Host. Missing elements become empty values,
        /// an absent SID element becomes an empty list, and an empty MacAddress is filled from the
        /// current network adapters.
        /// </summary>
        public UltraSyncConfig GetUltraSyncConfig(string filePath)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(filePath))
                {
                    CoordinatorLogging.LogWarning("Attempted to load UltraSync config with null or empty file path");
                    return null;
                }

                // Check if file exists
                if (!File.Exists(filePath))
                {
                    CoordinatorLogging.LogWarning($"UltraSync config file not found: {filePath}");
                    return null;
                }

                // Check file size limit for XML to prevent resource exhaustion
                var fileInfo = new FileInfo(filePath);
                const long maxFileSize = 10_485_760; // 10MB
                if (fileInfo.Length > maxFileSize)
                {
                    CoordinatorLogging.LogWarning($"UltraSync config file exceeds size limit: {fileInfo.Length} bytes. Max: {maxFileSize} bytes");
                    return null;
                }

                // Load and parse XML with comprehensive security protections
                XElement xmlDocument;
                using (var xmlReader = XmlReader.Create(filePath, CreateSecureXmlReaderSettings()))
                {
                    xmlDocument = XElement.Load(xmlReader);
                }

                // Validate root element name
                if (xmlDocument.Name != "UltraSyncConfig")
                {
                    CoordinatorLogging.LogWarning($"Invalid root element in UltraSync config: {xmlDocument.Name}");
                    return null;
                }

                // Extract configuration values
                UltraSyncConfig config = new UltraSyncConfig
                {
                    UltraSyncSids = xmlDocument.Element("UltraSyncSid")
                        ?.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(s => s.Trim())
                        .Where(s => !string.IsNullOrWhiteSpace(s))
                        .ToList() ?? new List<string>(),

                    MacAddress = string.IsNullOrWhiteSpace(xmlDocument.Element("MacAddress")?.Value)
                    ? GetMacFromNetwork()
                    : xmlDocument.Element("MacAddress").Value,

                    CertExpiry = xmlDocument.Element("CertExpiry")?.Value ?? string.Empty,

                    CommunicationKey = DecryptData(xmlDocument.Element("Key")?.Value ?? string.Empty),

                    HostUri = DecodeString(xmlDocument.Element("Host")?.Value ?? string.Empty),

                    NebulaIP = xmlDocument.Element("NebulaIP")?.Value ?? string.Empty,

                    UltraSyncServer = xmlDocument.Element("Server")?.Value ?? string.Empty
                };

                // SID parsing example: " A, ,B" splits into " A", " " and "B", and trimming plus
                // the blank filter leave [A, B].
                return config;
            }
            catch (XmlException xmlEx)
            {
                CoordinatorLogging.LogError(new Exception("Failed to parse UltraSync config XML.", xmlEx));
                return null;
            }
            catch (UnauthorizedAccessException uaEx)
            {
                CoordinatorLogging.LogError(new Exception($"Access denied when reading UltraSync config file: {filePath}", uaEx));
                return null;
            }
            catch (IOException ioEx)
            {
                CoordinatorLogging.LogError(new Exception($"I/O error when reading UltraSync config file: {filePath}", ioEx));
                return null;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(new Exception($"Failed to load UltraSync config XML from file: {filePath}", ex));
                return null;
            }
        }

        /// <summary>
        /// An existing file that fails to load yields null, not defaults. Only a missing file gets
        /// a fresh config with no SIDs, the current MAC address and a one-year expiry text, and it
        /// is saved right away so later runs read it back.
        /// </summary>
        public UltraSyncConfig LoadUltraSyncConfigXml(string filePath)
        {
            UltraSyncConfig ultraSyncConfig;

            if (File.Exists(filePath))
            {
                ultraSyncConfig = GetUltraSyncConfig(filePath);
            }
            else
            {
                ultraSyncConfig = new UltraSyncConfig
                {
                    UltraSyncSids = new List<string>(),
                    MacAddress = GetMacFromNetwork(),
                    CertExpiry = (DateTime.Now.AddYears(1)).ToString()
                };
                SaveUltraSyncConfigXml(ultraSyncConfig);
            }

            return ultraSyncConfig;
        }

        public void LoadUltraSyncConfigFile(UltraSyncConfig ultraSyncConfig)
        {
            Builder.CoordinatorHal.LoadUltraSyncConfig(ultraSyncConfig);
        }

        /// <summary>
        /// Set difference by exact, case-sensitive string match; order follows dbSids and
        /// duplicates collapse, e.g. db [A, A, B] and config [B] give "A". Returns an empty string
        /// when nothing is missing and throws ArgumentNullException if either list is null.
        /// </summary>
        public string GetMissingSids(List<string> dbSids, List<string> configSids)
        {
            // Get sids that exist in dbSids but not in configSids
            var missingSids = dbSids.Except(configSids).ToList();

            // Convert the list to a comma-separated string
            return string.Join(",", missingSids);
        }

        /// <summary>
        /// Example: "h" becomes the marker text followed by "aA==".
        /// </summary>
        private string EncodeString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            string valueConverted = Convert.ToBase64String(Encoding.UTF8.GetBytes(value), Base64FormattingOptions.None);
            return EncryptKeyword + valueConverted;
        }
        /// <summary>
        /// The prefix test ignores case, and values without the prefix come back unchanged. Text
        /// after the prefix that is not valid Base64 throws FormatException.
        /// </summary>
        private string DecodeString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            if (!value.StartsWith(EncryptKeyword, ignoreCase: true, null))
            {
                return value;
            }

            byte[] data = Convert.FromBase64String(value.Substring(EncryptKeyword.Length));
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Uses the default Aes mode and padding with the key and IV read from configuration, and
        /// returns the ciphertext as Base64.
        /// </summary>
        private string EncryptData(string value)
        {
            using (Aes aes = Aes.Create())
            {
                // Set key and IV for the Aes instance
                aes.Key = key;
                aes.IV = iv;

                // Create a new encryptor
                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                // Create a new MemoryStream to hold the encrypted data
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // Create a CryptoStream using the MemoryStream and the encryptor
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        // Convert the value to bytes and write them to the CryptoStream
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            // Disposing the writer at the end of this block flushes and closes the
                            // CryptoStream, which writes the final padded block. Reading the
                            // MemoryStream before that would miss the final block, and ToArray
                            // still works after the MemoryStream is closed along with it.
                            streamWriter.Write(value);
                        }

                        // Convert the encrypted data from the MemoryStream to a Base64 string
                        return Convert.ToBase64String(memoryStream.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of EncryptData with the same key and IV. An empty string decodes to zero bytes
        /// before decryption, and text that is not Base64 throws FormatException.
        /// </summary>
        private string DecryptData(string value)
        {
            string result = string.Empty;

            // Convert the encrypted Base64 string to a byte array
            byte[] encryptedBytes = Convert.FromBase64String(value);

            using (Aes aes = Aes.Create())
            {
                // Set key and IV for the Aes instance
                aes.Key = key;
                aes.IV = iv;

                // Create a new decryptor
                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                // Create a new MemoryStream to hold the decrypted data
                using (MemoryStream memoryStream = new MemoryStream(encryptedBytes))
                {
                    // Create a CryptoStream using the MemoryStream and the decryptor
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        // Read the decrypted data from the CryptoStream and convert it to a string
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            result = streamReader.ReadToEnd();
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Warns when the parsed expiry is 48 hours away or less; e.g. 30 hours ahead warns, and a
        /// past date gives negative hours and warns too. A null config or blank value shows
        /// nothing, unparsable text shows an error dialog, and parsing follows the current culture.
        /// </summary>
        private void CheckCertExpiryAndNotify(UltraSyncConfig ultraSyncConfig)
        {
            try
            {
                if (ultraSyncConfig != null && !string.IsNullOrWhiteSpace(ultraSyncConfig.CertExpiry))
                {
                    if (DateTime.TryParse(ultraSyncConfig.CertExpiry, out DateTime certExpiry))
                    {
                        var hoursRemaining = (certExpiry - DateTime.Now).TotalHours;
                        if (hoursRemaining <= 48)
                        {
                            MessageBox.Show("Your device certificate will expire soon. Please renew it before the expiry date.", "Ultra Sync Certificate Expiry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("The certificate expiry date is invalid. Please check the device configuration.", "Invalid Certificate Expiry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("Error in CheckCertExpiryAndNotify", ex);
            }
        }

        /// <summary>
        /// ConfigureAwait(false) keeps this method's continuation off the caller's context; the
        /// initializer blocks on the result with GetAwaiter().GetResult().
        /// </summary>
        public async Task<bool> IsUltraSyncCertExpired(UltraSyncConfig ultraSyncConfig)
        {
            return await Builder.CoordinatorHal.ExecuteUltraSyncCertExpiry(ultraSyncConfig).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the HAL's renewal data; HandleExistingCertificate treats null as no renewal.
        /// </summary>
        public async Task<UltraSyncCertData> RenewDeviceCertificate(UltraSyncConfig ultraSyncConfig)
        {
            return await Builder.CoordinatorHal.ExecuteUltraSyncCertRenew(ultraSyncConfig).ConfigureAwait(false);
        }

        /// <summary>
        /// The enrollment result goes to UltraSyncCertsDataRetrieved, which ignores null.
        /// </summary>
        public async Task<UltraSyncCertData> EnrollDeviceCertificate(UltraSyncConfig ultraSyncConfig)
        {
            return await Builder.CoordinatorHal.ExecuteUltraSyncCertEnroll(ultraSyncConfig).ConfigureAwait(false);
        }

        /// <summary>
        /// Stops the service, loads the given settings into the HAL, runs the certificate update
        /// with the same settings, then starts the service again.
        /// </summary>
        public void UpdateDeviceCertificate(UltraSyncConfig ultraSyncConfig)
        {
            ServiceManager.StopUltraSyncService();

            Builder.CoordinatorHal.LoadUltraSyncConfig(ultraSyncConfig);

            Builder.CoordinatorHal.ExecuteUltraSyncCertUpdate(ultraSyncConfig);

            ServiceManager.StartUltraSyncService();
        }
    }
}
