using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvsaNia;

/// <summary>
/// The UltraSyncHttp class provides methods for managing UltraSync configurations via HTTP
/// communication, including enrollment, certificate updates, and device address lookup. This class
/// is designed to encapsulate UltraSync operations while ensuring secure and reliable communication
/// with server endpoints.
/// </summary>
public static class UltraSyncHttp
    {
        // OWASP A05: Security Misconfiguration - Set HTTP timeout to prevent indefinite connections
        private static readonly TimeSpan HttpTimeout = TimeSpan.FromSeconds(30);

        // OWASP A03: Injection - Define approved system executables
        private static readonly string PowerShellPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "WindowsPowerShell", "v1.0", "powershell.exe");
        private static readonly string NSLookupPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "nslookup.exe");

        /// <summary>
        /// Validates that the provided path points to a known safe system executable
        /// OWASP A03: Injection - Prevent command injection by validating executables
        /// </summary>
        private static bool ValidateSystemExecutable(string executablePath, string executableName)
        {
            if (string.IsNullOrWhiteSpace(executablePath))
            {
                Console.WriteLine($"Validation failed: {executableName} path is null or empty");
                return false;
            }

            if (!File.Exists(executablePath))
            {
                Console.WriteLine($"Validation failed: {executableName} not found at {executablePath}");
                return false;
            }

            // Ensure the executable is in a system directory
            string systemDir = Environment.GetFolderPath(Environment.SpecialFolder.System);
            if (!Path.GetFullPath(executablePath).StartsWith(systemDir, StringComparison.OrdinalIgnoreCase))
            {
                Console.WriteLine($"Security validation failed: {executableName} is not in system directory");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sanitizes input arguments to prevent command injection
        /// OWASP A03: Injection - Remove dangerous characters from command arguments
        /// </summary>
        private static string SanitizeArgument(string argument)
        {
            if (string.IsNullOrWhiteSpace(argument))
                return string.Empty;

            // Remove command chaining operators, quotes and control characters
            return argument
                .Replace("&", string.Empty)
                .Replace("|", string.Empty)
                .Replace(";", string.Empty)
                .Replace("`", string.Empty)
                .Replace("$", string.Empty)
                .Replace("(", string.Empty)
                .Replace(")", string.Empty)
                .Replace("<", string.Empty)
                .Replace(">", string.Empty)
                .Replace("'", string.Empty)
                .Replace("\"", string.Empty)
                .Replace("\n", string.Empty)
                .Replace("\r", string.Empty);
        }

        /// <summary>
        /// Creates a secure HttpClient with proper timeout and headers
        /// OWASP A05 & A07: Security Misconfiguration & Auth Failures - Use secure defaults
        /// </summary>
        private static HttpClient CreateHttpClient(string apiKey)
        {
            var client = new HttpClient
            {
                Timeout = HttpTimeout,
                DefaultRequestHeaders =
                {
                    { "x-api-key", apiKey }
                }
            };

            return client;
        }     

        /// <summary>
        /// Maps ActionType enum to corresponding URL endpoint
        /// OWASP A05: Security Misconfiguration - Centralize endpoint configuration
        /// </summary>
        private static string GetEndpointFromAction(ActionType action)
        {
            switch (action)
            {
                case ActionType.Enroll: return "/enroll";
                case ActionType.Update: return "/update";
                case ActionType.Renew: return "/renew";
                case ActionType.Verify: return "/verify";
                default:
                    throw new ArgumentOutOfRangeException(nameof(action), "Unsupported action type.");
            }
        }

        /// <summary>
        /// Executes an UltraSync action and deserializes its response.
        /// </summary>
        public static async Task<UltraSyncCertData> ExecuteUltraSyncActionAsync(UltraSyncConfig config, ActionType actionType)
        {
            try
            {
                string ultraSyncSids = config.UltraSyncSids != null ? String.Join(",", config.UltraSyncSids) : string.Empty;
                bool useSID = !string.IsNullOrWhiteSpace(ultraSyncSids);
                string action = GetEndpointFromAction(actionType);
                string url = string.Empty;

                if (actionType == ActionType.Enroll && useSID && !string.IsNullOrEmpty(config.MacAddress))
                {
                    url = $"{config.HostUri}{action}?sid={ultraSyncSids}&mac={config.MacAddress}";
                }
                else if (actionType == ActionType.Update && useSID && !string.IsNullOrEmpty(config.CertFilePath))
                {
                    url = $"{config.HostUri}{action}";
                }
                else if ((actionType == ActionType.Renew || actionType == ActionType.Verify))
                {
                    if (!string.IsNullOrEmpty(config.CertFilePath))
                    {
                        url = $"{config.HostUri}{action}";
                    }
                }

                return await SendUltraSyncRequestAsync(url, config, actionType).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in ExecuteUltraSyncActionAsync: {ex.Message}");
                throw;
            }
        }

        private static async Task<UltraSyncCertData> SendUltraSyncRequestAsync(string url, UltraSyncConfig config, ActionType actionType)
        {
            // OWASP A07: Authentication Failures - Use secure HttpClient with API key header
            using(var client = CreateHttpClient(config.CommunicationKey))
            {
                try
                {
                    HttpResponseMessage response;

                    switch (actionType)
                    {
                        case ActionType.Enroll:
                            response = await client.GetAsync(url).ConfigureAwait(false);
                            using (response)
                            {
                                response.EnsureSuccessStatusCode();
                                return DeserializeResponse(await response.Content.ReadAsStringAsync());
                            }

                        case ActionType.Update:
                        case ActionType.Renew:
                        case ActionType.Verify:
                            var boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
                            var fileName = Path.GetFileName(config.CertFilePath);
                            var fileBytes = File.ReadAllBytes(config.CertFilePath);
                            Dictionary<string, string> formFields = null;
                            if (actionType == ActionType.Update && config.UltraSyncSids != null)
                            {
                                var sidsStr = string.Join(",", config.UltraSyncSids);
                                formFields = new Dictionary<string, string> { { "sid", sidsStr } };
                            }
                            using(var content = new ByteArrayContent(BuildMultipartBody(boundary, fileBytes, fileName, formFields)))
                            {
                                content.Headers.ContentType = new MediaTypeHeaderValue("multipart/form-data");
                                content.Headers.ContentType.Parameters.Add(new NameValueHeaderValue("boundary", boundary));
                                response = await client.PostAsync(url, content).ConfigureAwait(false);
                                using (response)
                                {
                                    response.EnsureSuccessStatusCode();
                                    return DeserializeResponse(await response.Content.ReadAsStringAsync());
                                }
                            }

                        default:
                            return null;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Error sending UltraSync request: {ex.Message}");
                    return null;
                }
            }
        }

        private static byte[] BuildMultipartBody(string boundary, byte[] fileBytes, string fileName, Dictionary<string, string> formFields = null)
        {
            var contentBuilder = new StringBuilder();
            if (formFields != null)
            {
                foreach (var field in formFields)
                {
                    contentBuilder.AppendLine($"--{boundary}");
                    contentBuilder.AppendLine($"Content-Disposition: form-data; name=\"{field.Key}\"");
                    contentBuilder.AppendLine();
                    contentBuilder.AppendLine(field.Value);
                }
            }
            contentBuilder.AppendLine($"--{boundary}");
            contentBuilder.AppendLine($"Content-Disposition: form-data; name=\"cert\"; filename=\"{fileName}\"");
            contentBuilder.AppendLine("Content-Type: application/x-x509-ca-cert");
            contentBuilder.AppendLine();
            var textBytes = Encoding.UTF8.GetBytes(contentBuilder.ToString());
            var endBytes = Encoding.UTF8.GetBytes($"\r\n--{boundary}--\r\n");
            using(var memStream = new MemoryStream())
            {
                memStream.Write(textBytes, 0, textBytes.Length);
                memStream.Write(fileBytes, 0, fileBytes.Length);
                memStream.Write(endBytes, 0, endBytes.Length);
                return memStream.ToArray();
            }
        }

        public static UltraSyncCertData DeserializeResponse(string responseBody)
        {
            if (String.IsNullOrWhiteSpace(responseBody))
            {
                Console.WriteLine("Empty response received.");
                return null;
            }
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UltraSyncCertData>(responseBody);
            }
            catch (Newtonsoft.Json.JsonException ex)
            {
                Console.WriteLine($"JSON deserialization failed: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Gets the UltraSync device address using either nslookup or powershell utilities.
        /// </summary>
        /// <param name="ultraSyncSid">Identifier for the ultrasync.</param>
        /// <param name="ultraSyncServer">Hostname of the UltraSync DNS server.</param>
        /// <returns>The UltraSync device IP address as a string or null in case something goes wrong.</returns>
        public static string UltraSyncDeviceAddress(string ultraSyncSid, string ultraSyncServer)
        {
            string deviceAddress = GetUltraSyncDeviceAddressByPowerShell(ultraSyncSid, ultraSyncServer);
            if (string.IsNullOrEmpty(deviceAddress))
            {
                deviceAddress = GetUltraSyncDeviceAddressByNSLookup(ultraSyncSid, ultraSyncServer);
            }
            return deviceAddress;
        }

        /// <summary>
        /// Obtains the UltraSync device address using PowerShell's Resolve-DnsName command
        /// </summary>
        private static string GetUltraSyncDeviceAddressByPowerShell(string sid, string ultraSyncServer)
        {
            try
            {
                if (!ValidateSystemExecutable(PowerShellPath, "PowerShell"))
                {
                    Console.WriteLine("PowerShell validation failed. Skipping PowerShell DNS resolution.");
                    return null;
                }

                // OWASP A03: Injection - Sanitize input to prevent command injection
                string sanitizedSid = SanitizeArgument(sid);
                string serverHost = SanitizeArgument(ultraSyncServer);

                // Validate non-empty after sanitization
                if (string.IsNullOrWhiteSpace(sanitizedSid) || string.IsNullOrWhiteSpace(serverHost))
                {
                    Console.WriteLine("Invalid or dangerous characters detected in DNS query parameters");
                    return null;
                }

                string psCommand = $"Resolve-DnsName -Name 'tvr-{sanitizedSid}.' -Server {serverHost}";

                using (var powerShell = Process.Start(new ProcessStartInfo
                {
                    FileName = PowerShellPath,  // OWASP A03: Use validated executable path
                    Arguments = $"-Command \"{psCommand}\"",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System)  // Lock to system dir
                }))
                {
                    if (powerShell == null)
                    {
                        Console.WriteLine("Failed to start PowerShell process");
                        return null;
                    }

                    string psOutput = powerShell.StandardOutput.ReadToEnd();
                    string psError = powerShell.StandardError.ReadToEnd();
                    powerShell.WaitForExit();

                    if (!string.IsNullOrWhiteSpace(psError))
                    {
                        Console.WriteLine($"PowerShell error: {psError}");
                    }

                    var addressLine = psOutput.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                                              .FirstOrDefault(line => line.Trim().StartsWith($"tvr-{sanitizedSid}", StringComparison.OrdinalIgnoreCase));

                    if (!string.IsNullOrEmpty(addressLine))
                    {
                        var addressParts = addressLine.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        if (addressParts.Length >= 5)
                        {
                            return addressParts[addressParts.Length - 1];  // The last part should be the IP address
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Exception in GetUltraSyncDeviceAddressByPowerShell: {ex.Message}");
            }

            return null;
        }

        /// <summary>
        /// Obtains the UltraSync device address using NSLookup
        /// </summary>
        private static string GetUltraSyncDeviceAddressByNSLookup(string sid, string ultraSyncServer)
        {
            int maxRetries = 5;
            for (int i = 1; i <= maxRetries; i++)  // OWASP A05: Security Misconfiguration - Retry logic for resilience
            {
                try
                {
                    if (!ValidateSystemExecutable(NSLookupPath, "NSLookup"))
                    {
                        Console.WriteLine("NSLookup validation failed. Aborting DNS resolution.");
                        return null;
                    }

                    // OWASP A03: Injection - Sanitize input
                    string sanitizedSid = SanitizeArgument(sid);
                    string serverHost = SanitizeArgument(ultraSyncServer);

                    if (string.IsNullOrWhiteSpace(sanitizedSid) || string.IsNullOrWhiteSpace(serverHost))
                    {
                        Console.WriteLine("Invalid or dangerous characters detected in DNS query parameters");
                        return null;
                    }

                    using (var nslookup = Process.Start(new ProcessStartInfo
                    {
                        FileName = NSLookupPath,  // OWASP A03: Use validated executable path
                        Arguments = $"tvr-{sanitizedSid}. {serverHost}",
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System)  // Lock to system dir
                    }))
                    {
                        if (nslookup == null)
                        {
                            Console.WriteLine($"Attempt {i}: Failed to start NSLookup process");
                            continue;
                        }

                        string nslookupOutput = nslookup.StandardOutput.ReadToEnd();
                        string nslookupError = nslookup.StandardError.ReadToEnd();
                        nslookup.WaitForExit();

                        if (!string.IsNullOrWhiteSpace(nslookupError))
                        {
                            Console.WriteLine($"NSLookup error: {nslookupError}");
                        }

                        var address = nslookupOutput.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                                                    .Where(line => line.StartsWith("Address:"))
                                                    .Skip(1)
                                                    .FirstOrDefault()
                                                    ?.Split(':')[1]
                                                    .Trim();
                        if (!string.IsNullOrEmpty(address))
                        {
                            return address;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Attempt {i} failed: {ex.Message}");
                }

                if (i < maxRetries)
                {
                    Console.WriteLine($"Retrying in {5} seconds...");
                    Thread.Sleep(5000);  // Wait before retrying
                }
            }

            return null;
        }
    }

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.57.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class Plates {
    
    private PlatesPlate[] plateField;
    
    private string versionField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Plate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PlatesPlate[] Plate {
        get {
            return this.plateField;
        }
        set {
            this.plateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.57.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class PlatesPlate {
    
    private string captureTimeField;
    
    private string plateNumberField;
    
    private string picNameField;
    
    private string countryField;
    
    private string laneNoField;
    
    private string directionField;
    
    private string matchingResultField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string captureTime {
        get {
            return this.captureTimeField;
        }
        set {
            this.captureTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string plateNumber {
        get {
            return this.plateNumberField;
        }
        set {
            this.plateNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string picName {
        get {
            return this.picNameField;
        }
        set {
            this.picNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string laneNo {
        get {
            return this.laneNoField;
        }
        set {
            this.laneNoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string direction {
        get {
            return this.directionField;
        }
        set {
            this.directionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string matchingResult {
        get {
            return this.matchingResultField;
        }
        set {
            this.matchingResultField = value;
        }
    }
}
