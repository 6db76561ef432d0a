/*
 * Connects a queue-statistics form to a network camera's HTTP interface, and holds the HTTP
 * helpers that the rest of the driver uses to reach a device. QueueManagementStatisticsGetUiForm
 * creates the form and subscribes its events. The form's events and the export path then build a
 * JSON request body, POST it through SendHttpCommand, deserialize the reply and hand it back to
 * the form to show or to write as CSV. The handlers share the formQueueManagementStatistics and
 * selectedDate fields, so the form must be created before any of its events fire. The HTTP helpers
 * build a URL from the device's address, port and SSL setting, and attach Digest and Basic
 * credentials. The streaming and image helpers also check local file paths and URIs before they
 * use them.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Cache;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using System.ComponentModel;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionNetraDriver : HikvisionDriver
    {
        #region Private Member
        /// <summary>
        /// Every queue handler reads its report type, area list and count limits from this form,
        /// and QueueManagementStatisticsGetUiForm replaces it on each call.
        /// </summary>
        private FormQueueManagementStatistics formQueueManagementStatistics = null;
        /// <summary>
        /// Day sent as the report start, shared by the form-opening path and both retrieve
        /// handlers; for weekly reports it holds the Monday of the chosen week.
        /// </summary>
        private DateTime selectedDate = new DateTime();
        protected const int MaxExportSpeed = 48000;
        protected HikvisionNetraDeviceConfigurationUi _configurationNetraDeviceUiControl;
        private NET_DVR_PTZCFG _ptzProtocols;
        private DeviceInfo_V30 _deviceInfo;
        private HikVisionNetraObjectCountingStatistics formObjectCountingStatistics;
        private HikVisionNetraCameraHeatMap formCameraHeatMapStatistics;
        private HikVisionNetraCameraIntersectionAnalysis formCameraIntersectionAnalysis;
        private BackgroundWorker _anprWorker;
        #endregion

        /// <summary>
        /// Builds a new statistics form, wires its three events to this driver, and, if the form
        /// already names a statistics type, fetches and shows the first report before returning it.
        /// </summary>
        public override Form QueueManagementStatisticsGetUiForm(Camera camera)
        {
            formQueueManagementStatistics = new FormQueueManagementStatistics(camera);
            formQueueManagementStatistics.QueueCountDataRetrieve += FormQueueManagementStatistics_QueueCountDataRetrieve;
            formQueueManagementStatistics.QueueTimeDataRetrieve += FormQueueManagementStatistics_QueueTimeDataRetrieve;
            formQueueManagementStatistics.QueueManagementDataExport += FormQueueManagementStatistics_QueueManagementDataExport;
            // A blank statistics type means nothing is fetched yet; the form is returned with its
            // events wired, so later user actions arrive through the handlers below.
            if (string.IsNullOrWhiteSpace(formQueueManagementStatistics.StatisticsType))
            {
                return formQueueManagementStatistics;
            }
            // Weekly reports are anchored to the Monday of the selected date, so any day chosen in
            // a week asks the camera for the same seven-day span.
            if (formQueueManagementStatistics.ReportType == QueueManagementReportType.Weekly)
            {
                selectedDate = GetStartOfWeek(formQueueManagementStatistics.SelectedDate);
            }
            else
            {
                selectedDate = formQueueManagementStatistics.SelectedDate;
            }
            // The literal must match the form's StatisticsType text exactly. On a match the
            // counting request is sent, passing the form's maxCount and minCount as the wait-time
            // limits; any other non-blank value sends the queue-time request.
            if (formQueueManagementStatistics.StatisticsType == "Queuing-Up Time Analysis")
            {

                var resultFromCamera = QueueCountDataRetrieve(camera, formQueueManagementStatistics.ReportType, selectedDate, formQueueManagementStatistics.AreaList, formQueueManagementStatistics.maxCount, formQueueManagementStatistics.minCount);
                formQueueManagementStatistics.ShowData(formQueueManagementStatistics.ReportType, resultFromCamera);

            }
            else
            {

                // Only this branch checks for null; the other branch passes the result on
                // unchecked.
                var resultFromCamera = QueueTimeDataRetrieve(camera, formQueueManagementStatistics.ReportType, selectedDate, formQueueManagementStatistics.AreaList, formQueueManagementStatistics.maxCount, formQueueManagementStatistics.minCount);
                if (resultFromCamera != null)
                    formQueueManagementStatistics.ShowData(formQueueManagementStatistics.ReportType, resultFromCamera);
            }

            return formQueueManagementStatistics;

        }

        /// <summary>
        /// Export handler: it reuses the form's current report type, areas and count limits, and
        /// takes only camera and startTime from its arguments. The reply is written to CSV and
        /// ExportCsv is raised only when a result comes back; any exception is passed to
        /// FireException rather than thrown.
        /// </summary>
        private void FormQueueManagementStatistics_QueueManagementDataExport(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxWaitTime, int minWaitTime = 0, DateTime? endTime = null)
        {
            try
            {
                // Here startTime is passed as given, without being moved to the start of the week,
                // unlike the display paths.
                if (formQueueManagementStatistics.StatisticsType == "Queuing-Up Time Analysis")
                {
                    var queCountResult = QueueCountDataRetrieve(camera, formQueueManagementStatistics.ReportType, startTime, formQueueManagementStatistics.AreaList, formQueueManagementStatistics.maxCount, formQueueManagementStatistics.minCount);
                    if (queCountResult != null)
                    {
                        formQueueManagementStatistics.ExportDataToCsv(queCountResult);
                        FireCommandCompleted(this, Command.ExportCsv);
                    }

                }
                else
                {
                    var queueResult = QueueTimeDataRetrieve(camera, formQueueManagementStatistics.ReportType, startTime, formQueueManagementStatistics.AreaList, formQueueManagementStatistics.maxCount, formQueueManagementStatistics.minCount);
                    if (queueResult != null)
                    {
                        formQueueManagementStatistics.ExportDataToCsv(queueResult);
                        FireCommandCompleted(this, Command.ExportCsv);
                    }
                }
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Raised by the form for counting data. The report is fetched with the arguments the form
        /// supplies and shown only if non-null; exceptions are not caught here.
        /// </summary>
        private void FormQueueManagementStatistics_QueueCountDataRetrieve(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxWaitTime, int minWaitTime = 0, DateTime? endTime = null)
        {
            // The week start is taken from the event's startTime here, while the non-weekly case
            // uses the form's SelectedDate and ignores startTime.
            if (formQueueManagementStatistics.ReportType == QueueManagementReportType.Weekly)
            {
                selectedDate = GetStartOfWeek(startTime);
            }
            else
            {
                selectedDate = formQueueManagementStatistics.SelectedDate;
            }
            var resultFromCamera = QueueCountDataRetrieve(camera, reportType, selectedDate, ruleList, maxWaitTime, minWaitTime, endTime);
            if (resultFromCamera != null)
                formQueueManagementStatistics.ShowData(reportType, resultFromCamera);
        }

        /// <summary>
        /// Raised by the form for queue-time data; it follows the same flow as the counting
        /// handler, and the count limits arrive in the wait-time parameters.
        /// </summary>
        private void FormQueueManagementStatistics_QueueTimeDataRetrieve(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxWaitTime, int minWaitTime = 0, DateTime? endTime = null)
        {
            // Unlike the counting handler, both cases read the form's SelectedDate, so the event's
            // startTime argument is not used.
            if (formQueueManagementStatistics.ReportType == QueueManagementReportType.Weekly)
            {
                selectedDate = GetStartOfWeek(formQueueManagementStatistics.SelectedDate);
            }
            else
            {
                selectedDate = formQueueManagementStatistics.SelectedDate;
            }
            var resultFromCamera = QueueTimeDataRetrieve(camera, reportType, selectedDate, ruleList, maxWaitTime, minWaitTime, endTime);
            if (resultFromCamera != null)
                formQueueManagementStatistics.ShowData(reportType, resultFromCamera);
        }


        /// <summary>
        /// POSTs a counting request and deserializes the reply. It returns null only when camera is
        /// null or the device is not a TvCamera; otherwise it returns an empty
        /// PersonQueueCountingResult when the reply lacks the expected key.
        /// </summary>
        private PersonQueueCountingResult QueueCountDataRetrieve(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxWaitTime, int minWaitTime = 0, DateTime? endTime = null)
        {
            if (camera == null)
                return null;
            string url = string.Format("/ISAPI/Intelligent/channels/1/personQueueDetection/queueCountingResult?format=json", camera.Slot + 1);
            string strData = string.Empty;
            // The device-type check comes before ruleList is used, so non-camera devices never
            // reach the JSON building.
            if (camera.Device.Type != DeviceType.TvCamera)
                return null;

            // Turns rule ids into JSON objects; for example [3, 5] becomes
            // {"ruleID":3},{"ruleID":5}, placed inside RuleList's brackets below. A null ruleList
            // throws here.
            string ruleListString = string.Join(",", ruleList.ConvertAll(id => $"{{\"ruleID\":{id}}}"));
            // Without queue-management capability strData stays empty, so the formatted body is
            // empty and the POST goes out with no body.
            if (camera != null && camera.Capabilities != null && camera.Capabilities.SupportsQueueManagement)
            {
                // Doubled braces are literal braces in string.Format; {0}..{5} are filled with the
                // report type, day, rules, min and max wait, and end time.
                strData = "{{\"PersonQueueCountingDescription\":{{\"reportType\":\"{0}\",\"startTime\":\"{1}T00:00:00Z\",\"RuleList\":[{2}],\"WaitTimeList\":[{{\"minWaitTime\":{3}, \"maxWaitTime\":{4}}}], \"endTime\":{5}}}}}";

            }
            // Example: a weekly report from 2024-03-04 with no end time gives
            // "reportType":"Weekly","startTime":"2024-03-04T00:00:00Z", … ,"endTime":null. An end
            // time is quoted and formatted to the second with a literal Z, with no time-zone
            // conversion.
            string data = string.Format(strData, reportType, startTime.ToString("yyyy-MM-dd"), ruleListString, minWaitTime, maxWaitTime, endTime.HasValue ? "\"" + endTime.GetValueOrDefault().ToString("yyyy-MM-ddTHH:mm:ssZ") + "\"" : "null");
            // SendHttpCommand returns an empty string on a WebException, and that empty string
            // reaches the deserializer below.
            string jsonString = SendHttpCommand(camera.Device, url, false, data, "POST");
            PersonQueueCountingResult results = new PersonQueueCountingResult();
            JavaScriptSerializer jse = new JavaScriptSerializer();
            // The reply is expected as one top-level key wrapping the result object, so it is read
            // as a dictionary and then looked up by name.
            Dictionary<string, PersonQueueCountingResult> objDictionary = jse.Deserialize<Dictionary<string, PersonQueueCountingResult>>(jsonString);
            if (!string.IsNullOrEmpty(jsonString) && objDictionary != null)
            {
                if (objDictionary.ContainsKey("PersonQueueCountingResult"))
                {
                    results = objDictionary["PersonQueueCountingResult"];
                }
            }
            return results;
        }

        /// <summary>
        /// Same flow as QueueCountDataRetrieve, but it posts to the queue-time endpoint with count
        /// limits instead of wait-time limits, and it returns a PersonQueueTimeResult.
        /// </summary>
        private PersonQueueTimeResult QueueTimeDataRetrieve(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxCount = 0, int minCount = 0, DateTime? endTime = null)
        {
            if (camera == null)
                return null;
            string url = string.Format("/ISAPI/Intelligent/channels/1/personQueueDetection/queueTimeResult?format=json", camera.Slot + 1);
            string strData = string.Empty;
            if (camera.Device.Type != DeviceType.TvCamera)
                return null;

            string ruleListString = string.Join(",", ruleList.ConvertAll(id => $"{{\"ruleID\":{id}}}"));
            if (camera != null && camera.Capabilities != null && camera.Capabilities.SupportsQueueManagement)
            {
                // Same body shape as the counting request, but the limits go into CountList as
                // minCount and maxCount.
                strData = "{{\"PersonQueueTimeDescription\":{{\"reportType\":\"{0}\",\"startTime\":\"{1}T00:00:00Z\",\"RuleList\":[{2}],\"CountList\":[{{\"minCount\":{3}, \"maxCount\":{4}}}], \"endTime\":{5}}}}}";

            }
            // Argument order matches the placeholders: {3} is minCount and {4} is maxCount, even
            // though the parameters are declared max first.
            string data = string.Format(strData, reportType, startTime.ToString("yyyy-MM-dd"), ruleListString, minCount, maxCount, endTime.HasValue ? "\"" + endTime.GetValueOrDefault().ToString("yyyy-MM-ddTHH:mm:ssZ") + "\"" : "null");
            string jsonString = SendHttpCommand(camera.Device, url, false, data, "POST");
            PersonQueueTimeResult results = new PersonQueueTimeResult();
            JavaScriptSerializer jse = new JavaScriptSerializer();
            Dictionary<string, PersonQueueTimeResult> objDictionary = jse.Deserialize<Dictionary<string, PersonQueueTimeResult>>(jsonString);
            if (!string.IsNullOrEmpty(jsonString) && objDictionary != null)
            {
                if (objDictionary.ContainsKey("PersonQueueTimeResult"))
                {
                    results = objDictionary["PersonQueueTimeResult"];
                }
            }
            return results;
        }

        /// <summary>
        /// Returns midnight of the Monday on or before date. For example, Sunday (DayOfWeek 0)
        /// gives (0 - 1 + 7) % 7 = 6, so it steps back six days; Wednesday (3) gives 2, and Monday
        /// gives 0.
        /// </summary>
        public DateTime GetStartOfWeek(DateTime date)
        {
            int dayOfWeek = ((int)date.DayOfWeek - 1 + 7) % 7; // 0 (Monday) to 6 (Sunday)
            return date.AddDays(-1 * dayOfWeek).Date;
        }
        
        /// <summary>
        /// Validates and resolves a file path for stream operations, preventing path traversal attacks
        /// </summary>
        /// <param name="filePath">The file path to validate</param>
        /// <returns>The validated and resolved full path</returns>
        /// <exception cref="ArgumentException">Thrown when path is invalid or contains traversal attempts</exception>
        /// <exception cref="UnauthorizedAccessException">Thrown when the directory of the resolved path cannot be verified</exception>
        private string ValidateStreamFilePath(string filePath)
        {
            // Every rejection is logged and then thrown, so the caller's catch decides what the
            // user sees.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                FireLogWarning("Stream file path validation failed: Path is null or empty");
                throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));
            }

            // Remove leading/trailing whitespace
            filePath = filePath.Trim();

            // Check for basic path traversal patterns and null bytes BEFORE resolution
            if (filePath.Contains("..") || filePath.Contains("~") || filePath.IndexOf('\0') >= 0)
            {
                FireLogWarning("Stream file path validation failed: Path traversal attempt detected: " + filePath);
                throw new ArgumentException("Path traversal characters are not allowed.", nameof(filePath));
            }

            // Check for invalid path characters
            char[] invalidChars = Path.GetInvalidPathChars();
            // This check runs on the raw string, before GetFullPath, so a bad character is
            // reported by name rather than as a resolution failure.
            foreach (char invalidChar in invalidChars)
            {
                if (filePath.IndexOf(invalidChar) >= 0)
                {
                    FireLogWarning($"Stream file path validation failed: Invalid path character detected: {invalidChar}");
                    throw new ArgumentException($"Invalid character '{invalidChar}' in file path.", nameof(filePath));
                }
            }

            // Resolve to absolute path
            string fullPath;
            try
            {
                // GetFullPath resolves a relative path against the process's current directory, so
                // the same input can point to different places as that directory changes.
                fullPath = Path.GetFullPath(filePath);
            }
            catch (Exception ex)
            {
                FireLogWarning("Stream file path validation failed: Cannot resolve full path for: " + filePath + ". Error: " + ex.Message);
                throw new ArgumentException("Invalid file path format.", nameof(filePath), ex);
            }

            if (string.IsNullOrEmpty(fullPath))
            {
                FireLogWarning("Stream file path validation failed: Path.GetFullPath returned null or empty");
                throw new InvalidOperationException("Path resolution failed.");
            }

            // The directory is only checked to see that it resolves. Only
            // UnauthorizedAccessException stops validation; any other failure here is logged and
            // the path is still accepted.
            try
            {
                // Get the directory of the resolved path
                string baseDir = Path.GetDirectoryName(fullPath);
                if (!string.IsNullOrEmpty(baseDir))
                {
                    // Get canonical base directory
                    string canonicalBase = Path.GetFullPath(baseDir);
                    if (string.IsNullOrEmpty(canonicalBase))
                    {
                        FireLogWarning("Stream file path validation failed: Cannot resolve canonical directory");
                        throw new UnauthorizedAccessException("Cannot verify directory path.");
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                throw; // Re-throw UnauthorizedAccessException as-is
            }
            catch (Exception ex)
            {
                FireLogWarning("Stream file path validation warning: Cannot verify directory path: " + ex.Message);
                // For now, we'll still allow it but log the warning
            }

            // The success entry is written before the final emptiness check, so a success log can
            // appear before that check throws.
            FireLogInfo($"Stream file path validation successful: {fullPath}");
            
            // Final safety check: ensure fullPath is not null before returning
            if (string.IsNullOrEmpty(fullPath))
            {
                FireLogWarning("Stream file path validation error: fullPath is null or empty before return");
                throw new InvalidOperationException("Path validation failed.");
            }
            
            // The caller receives an absolute path; passing it back through this method returns it
            // unchanged, because it contains none of the rejected sequences.
            return fullPath;
        }

        /// <summary>
        /// Validates and sanitizes a URI string to prevent SSRF attacks
        /// </summary>
        /// <param name="uriString">The URI string to validate</param>
        /// <param name="expectedHost">Optional expected host from device configuration</param>
        /// <returns>A validated Uri object</returns>
        /// <exception cref="ArgumentException">Thrown when URI is invalid or doesn't match expected host</exception>
        private Uri ValidateHttpUri(string uriString, string expectedHost = null)
        {
            // Without expectedHost the checks cover only the scheme, port, path sequences and
            // well-formedness, so any http or https host passes.
            if (string.IsNullOrWhiteSpace(uriString))
            {
                FireLogWarning("URI validation failed: URI string is null or empty");
                throw new ArgumentException("URI string cannot be null or empty.", nameof(uriString));
            }

            // Parse the URI
            Uri uri;
            try
            {
                uri = new Uri(uriString, UriKind.Absolute);
            }
            catch (UriFormatException ex)
            {
                FireLogWarning($"URI validation failed: Invalid URI format: {uriString}. Error: {ex.Message}");
                throw new ArgumentException($"Invalid URI format: {ex.Message}", nameof(uriString), ex);
            }

            // Validate scheme (only allow HTTP and HTTPS)
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                FireLogWarning($"URI validation failed: Invalid URI scheme '{uri.Scheme}'. Only HTTP and HTTPS are allowed.");
                throw new ArgumentException($"Invalid URI scheme: {uri.Scheme}. Only HTTP and HTTPS are allowed.", nameof(uriString));
            }

            // Log connections to localhost/loopback addresses
            if (uri.Host.Equals("localhost", StringComparison.OrdinalIgnoreCase) || 
                uri.Host == "127.0.0.1" || 
                uri.Host == "::1")
            {
                // A loopback host is logged and then allowed through.
                FireLogInfo($"Warning: Connecting to localhost/loopback address: {uri.Host}");
            }

            // If expected host is provided, validate that the URI host matches
            // This prevents SSRF by ensuring connections only go to the configured device
            if (!string.IsNullOrWhiteSpace(expectedHost))
            {
                // Normalize host strings (remove brackets for IPv6)
                string normalizedUriHost = uri.Host.Trim('[', ']');
                // Brackets are trimmed from both sides, so "[::1]" and "::1" compare equal; the
                // comparison ignores case.
                string normalizedExpectedHost = expectedHost.Trim('[', ']');

                if (!normalizedUriHost.Equals(normalizedExpectedHost, StringComparison.OrdinalIgnoreCase))
                {
                    FireLogWarning($"URI validation failed: Host mismatch. Expected: {expectedHost}, Got: {uri.Host}");
                    throw new ArgumentException(
                        $"URI host '{uri.Host}' does not match expected device address '{expectedHost}'.",
                        nameof(uriString));
                }
            }

            // Validate port range
            if (uri.Port <= 0 || uri.Port > 65535)
            {
                // Uri fills in the default port when none is given (80 for http, 443 for https),
                // so this rejects only explicit out-of-range values.
                FireLogWarning($"URI validation failed: Invalid port number: {uri.Port}");
                throw new ArgumentException($"Invalid port number: {uri.Port}. Must be between 1 and 65535.", nameof(uriString));
            }

            // Prevent path traversal in the URI path
            if (uri.PathAndQuery.Contains("..") || uri.PathAndQuery.Contains("\0") || uri.PathAndQuery.Contains("%00"))
            {
                FireLogWarning($"URI validation failed: Path contains suspicious characters: {uri.PathAndQuery}");
                throw new ArgumentException("URI path contains potentially dangerous characters.", nameof(uriString));
            }

            // Additional check: ensure URI is well-formed
            if (!uri.IsWellFormedOriginalString())
            {
                // For example, an unescaped space in the path makes IsWellFormedOriginalString
                // false, and the URI is rejected.
                FireLogWarning($"URI validation failed: URI is not well-formed: {uriString}");
                throw new ArgumentException("URI is not well-formed.", nameof(uriString));
            }

            // The returned Uri is the parsed form of uriString and carries no other changes.
            FireLogInfo($"URI validation successful: {uriString}");
            return uri;
        }
        
        #region SendHttpCommand

        /// <summary>
        /// Sends one request to a device and returns the body as text, with xmlns attributes
        /// removed. A JPEG reply is returned as Base64. A WebException gives an empty string; other
        /// exceptions propagate.
        /// </summary>
        public string SendHttpCommand(Device device, string command, bool isEncrypt = false, string postData = "", string method = "GET", int timeOut = 5000)
        {
            string respText = string.Empty;
            string strUrl = string.Empty;

            // A host name that is not an IP literal is replaced by the IP address of this driver's
            // own Device, not of the device argument.
            string strIP = device.Address;
            IPAddress tempAddr;
            if (!System.Net.IPAddress.TryParse(strIP, out tempAddr))
            {
                strIP = this.Device.IPAddress.ToString();
            }

            // With UseSSL the HTTPS port and scheme are used; otherwise the plain HTTP port.
            int strPort = device.HttpPort;
            var scheme = "http";
            if (device.UseSSL)
            {
                strPort = device.HttpsPort;
                scheme = "https";
            }
            // The address type is read from this driver's Device. For any type other than IPv4,
            // Ddns or IPv6, strUrl stays empty, and SetupHttpRequest then throws a
            // UriFormatException, which this method does not catch.
            if (this.Device.AddressType == AddressType.IPv4 || this.Device.AddressType == AddressType.Ddns)
            {
                strUrl = string.Format("{0}://{1}:{2}/{3}", scheme, strIP, strPort, command);
            }
            else if (this.Device.AddressType == AddressType.IPv6)
            {
                strUrl = string.Format("{0}://[{1}]:{2}/{3}", scheme, strIP, strPort, command);
            }
            try
            {
                // SetupHttpRequest has already written any body by the time it returns, so
                // GetResponse here only waits for the reply.
                using (HttpWebResponse webResponse = (HttpWebResponse)SetupHttpRequest(device.UserName, device.Password, strUrl, isEncrypt, postData, method, timeOut).GetResponse())
                {
                    using (Stream receiveStream = webResponse.GetResponseStream())
                    {
                        // The content type decides the decoding: JPEG bytes become Base64 text,
                        // and everything else is read as a string.
                        if(webResponse.ContentType.Contains("image/jpeg"))
                        {
                            Bitmap bitMapImage = new Bitmap(receiveStream);
                            respText = ImageToBase64String(bitMapImage);
                        }
                        else
                        {
                            using (StreamReader srReadData = new StreamReader(receiveStream))
                            {
                                respText = srReadData.ReadToEnd();
                            }
                        }
                    }
                }
                // RemoveExtraXmlInfo runs on every reply, including JSON and Base64, where its
                // pattern normally finds nothing to remove.
                return RemoveExtraXmlInfo(respText.ToString());
            }
            catch (WebException ex)
            {
                var message = string.Format("SendHttpCommand ({0}) failed with device ({1}:{2}). Error: {3}", command, strIP, strPort, ex.Message);
                // Any WebException, including HTTP error statuses, yields an empty string, so
                // callers cannot tell a failure from an empty reply.
                return string.Empty;
            }
        }

        // Method to convert an Image to a Base64 string
        public string ImageToBase64String(Image mapImage)
        {
            // The image is copied into a new Bitmap and turned into a byte array by
            // ImageConverter, which saves it in the image's format, before Base64 encoding.
            Bitmap image = new Bitmap(mapImage);
            return Convert.ToBase64String((byte[])new ImageConverter().ConvertTo(image, typeof(byte[])));
        }

        public Image SendHttpImageCommand(Device device, string pictureUrl, string method = "GET")
        {
            try
            {
                // The null check is on this driver's Device, while credentials come from the
                // device argument.
                if (this.Device == null || string.IsNullOrEmpty(pictureUrl))
                {
                    return null;
                }
                // The request object is created before validation; if ValidateHttpUri throws, the
                // general catch below returns null.
                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(pictureUrl);
                var uri = ValidateHttpUri(pictureUrl);
                webRequest.KeepAlive = true;
                // A one-second timeout, shorter than the five-second default used by
                // SendHttpCommand.
                webRequest.Timeout = 1 * 1000;
                webRequest.PreAuthenticate = false;
                webRequest.Accept = "*/*";
                webRequest.Headers[HttpRequestHeader.AcceptEncoding] = "gzip";
                webRequest.AutomaticDecompression = DecompressionMethods.GZip;
                webRequest.Method = method;
                // DeviceCredentials may also add a Basic Authorization header to this request's
                // headers when the URI is https.
                webRequest.Credentials = DeviceCredentials(uri, webRequest.Headers, device.UserName, device.Password);
                webRequest.Proxy = null;
                using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    using (Stream receiveStream = webResponse.GetResponseStream())
                    {
                        if (receiveStream != null)
                        {
                            // GDI+ needs the source stream to stay open for as long as an image
                            // loaded from it is used, so the image is copied into a new Bitmap
                            // before the stream is disposed.
                            using (var bmp = Image.FromStream(receiveStream))
                            {
                                return new Bitmap(bmp);
                            }
                        }
                    }
                }
                return null;
            }
            catch (WebException webEx)
            {
                // The error body is read so the response stream is consumed; the message is built
                // but not written to any log.
                string logMessage = $"Web error downloading image: {webEx.Message}";
                // Check if it was an HTTP error with response
                if (webEx.Response != null)
                {
                    using (var stream = new StreamReader(webEx.Response.GetResponseStream()))
                    {
                        var errorResponse = stream.ReadToEnd();
                        logMessage += $" - Response: {errorResponse}";
                    }
                }
                // Every failure path returns null, so a null result covers both "no image" and
                // "request failed".
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Creates and configures the request and, if postData is non-empty, also writes the body,
        /// so the caller only calls GetResponse.
        /// </summary>
        private HttpWebRequest SetupHttpRequest(string username, string password, string commandString, bool isEncrypt, string postData, string method, int timeOut = 5000)
        {
            Uri uri = new Uri(commandString);
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(commandString);
            webRequest.KeepAlive = true;
            webRequest.Timeout = timeOut;
            webRequest.PreAuthenticate = false;
            webRequest.Accept = "*/*";
            webRequest.Headers[HttpRequestHeader.AcceptEncoding] = "gzip";
            webRequest.AutomaticDecompression = DecompressionMethods.GZip;
            webRequest.Method = method;
            // Any method other than PUT that carries a body becomes POST; for example, GET with
            // data is sent as POST.
            if (method != "PUT" && postData.Length > 0)
            {
                method = "POST";
                webRequest.Method = method;
            }

            // Expect100Continue is turned off so the body goes out at once instead of waiting for
            // a 100 Continue reply.
            if (method == "PUT" || method == "POST")
            {
                webRequest.ServicePoint.Expect100Continue = false;
            }

            string userNameEncoded;
            string passwordEncoded;
            if (isEncrypt)
            {
                userNameEncoded = Encode(username);
                passwordEncoded = Encode(password);
            }
            else
            {
                userNameEncoded = username;
                passwordEncoded = password;
            }

            // isEncrypt passes both user name and password through Encode before they are used as
            // credentials.
            webRequest.Credentials = DeviceCredentials(uri, webRequest.Headers, userNameEncoded, passwordEncoded);
            webRequest.Proxy = null;
            // The body is UTF-8 and always labelled form-urlencoded, including the JSON bodies
            // sent by the queue requests. Opening the request stream here sends headers to the
            // device before this method returns.
            if (postData.Length > 0)
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(postData);
                webRequest.ContentLength = byteArray.Length;
                webRequest.ContentType = @"application/x-www-form-urlencoded";
                Stream dataStream = webRequest.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();
            }


            return webRequest;
        }

        /// <summary>
        /// Removes namespace declarations so that the elements in the returned text parse without a
        /// namespace.
        /// </summary>
        private string RemoveExtraXmlInfo(string xmlData)
        {
            string xmlns = "\\s+xmlns\\s*(:\\w)?\\s*=\\s*\\\"(?<url>[^\\\"]*)\\\"";
            MatchCollection mcXmlns = Regex.Matches(xmlData, xmlns);
            foreach (Match tempMatch in mcXmlns)
            {
                xmlData = xmlData.Replace(tempMatch.ToString(), string.Empty);
            }
            return xmlData;
        }

        /// <summary>
        /// Turns a string into a short run of characters: a weighted sum of its characters is
        /// scaled and reduced modulo 2^32, and each decimal digit of the result is then shifted to
        /// another character. Empty input returns an empty string.
        /// </summary>
        private string Encode(string value)
        {
            var builder = new StringBuilder();
            int len = value.Length;
            if (len == 0)
            {
                return string.Empty;
            }

            long num = 0;
            long num2 = 1751873395L;
            for (int i = 0; i < len; i++)
            {
                // The * binds tighter than ^, so each term is (char × position) XOR position; for
                // "ab" this gives (97×1)^1 = 96 and (98×2)^2 = 198, a sum of 294.
                num += value[i] * (i + 1) ^ (i + 1);
            }

            // Reducing modulo 0x100000000 keeps the value below 2^32, so the decimal text has at
            // most ten digits.
            long val = (num * num2) % 0x100000000;
            string text = $"{val}";
            int num4 = 0;
            for (int i = 0; i < text.Length; i++)
            {
                // Each digit is moved by adding another character's code: '0'–'2' add 'B' (66), so
                // '0' (48) becomes 114, 'r'; '3'–'4' add '/', '5'–'6' add '>', '7'–'8' add '!',
                // and '9' stays as it is.
                if (text[i] < "3"[0])
                {
                    num4 = text[i] + "B"[0];
                }
                else if (text[i] < "5"[0])
                {
                    num4 = text[i] + "/"[0];
                }
                else if (text[i] < "7"[0])
                {
                    num4 = text[i] + ">"[0];
                }
                else if (text[i] < "9"[0])
                {
                    num4 = text[i] + "!"[0];
                }
                else
                {
                    num4 = text[i];
                }
                // Each shifted code is cast to a byte and read back as an ASCII character.
                builder.Append(Encoding.ASCII.GetChars(new byte[] { (byte)num4 })[0]);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Fetches one image over plain HTTP on the device's HTTP port, whatever the UseSSL
        /// setting, and returns a detached Bitmap, or null when the reply is not JPEG or a
        /// WebException occurs.
        /// </summary>
        public Image GetImageFromCmd(Device device, string strUrl)
        {
            string strIP = device.Address;
            IPAddress tempAddr;
            // The fallback here uses the IP address of the device argument, unlike
            // SendHttpCommand.
            if (!System.Net.IPAddress.TryParse(strIP, out tempAddr))
            {
                strIP = device.IPAddress.ToString();
            }

            var curl = "";
            // As in SendHttpCommand, the address type comes from this driver's Device, and any
            // other type leaves curl empty.
            if (this.Device.AddressType == AddressType.IPv4 || this.Device.AddressType == AddressType.Ddns)
            {
                curl = string.Format("http://{0}:{1}/{2}", strIP, device.HttpPort, strUrl);
            }
            else if (this.Device.AddressType == AddressType.IPv6)
            {
                curl = string.Format("http://[{0}]:{1}/{2}", strIP, device.HttpPort, strUrl);
            }


            try
            {
                // An empty body and "GET" mean SetupHttpRequest writes nothing and keeps the
                // method as GET.
                using (HttpWebResponse webResponse = (HttpWebResponse)SetupHttpRequest(device.UserName, device.Password, curl, false, "", "GET").GetResponse())
                {
                    using (Stream receiveStream = webResponse.GetResponseStream())
                    {
                        if(webResponse.ContentType.Contains("image/jpeg"))
                        {
                            // The image is copied for the same reason as in SendHttpImageCommand:
                            // the GDI+ image must not outlive its stream.
                            using (var bmp = Image.FromStream(receiveStream))
                            {
                                return new Bitmap(bmp);
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                string.Format("GetImageCmd ({0}) failed. Error: {1}", curl, ex.Message);
                return null;
            }

        }

        /// <summary>
        /// Moves a file between disk and device. GET downloads the response into the checked path
        /// and returns "Success"; any other method uploads the file's bytes and returns the reply
        /// body. Every exception is logged and turned into an empty string.
        /// </summary>
        public string SendHttpStreamCommand(Device device, string command, string filePath, string method = "GET")
        {
            string respText = string.Empty;
            string strUrl = string.Empty;
            string strIP = device.Address;
            try
            {
                // The path is checked first, so a rejected path stops the command before any
                // network activity.
                var file = ValidateStreamFilePath(filePath);
                int strPort = device.HttpPort;
                var scheme = "http";
                if (device.UseSSL)
                {
                    strPort = device.HttpsPort;
                    scheme = "https";
                }

                IPAddress tempAddr;
                if (!System.Net.IPAddress.TryParse(strIP, out tempAddr))
                {
                    strIP = this.Device.IPAddress.ToString();
                }

                if (this.Device.AddressType == AddressType.IPv4 || this.Device.AddressType == AddressType.Ddns)
                {
                    strUrl = string.Format("{0}://{1}:{2}/{3}", scheme, strIP, strPort, command);
                }
                else if (this.Device.AddressType == AddressType.IPv6)
                {
                    strUrl = string.Format("{0}://[{1}]:{2}/{3}", scheme, strIP, strPort, command);
                }

                var uri = new Uri(strUrl);

                // Only the exact string "GET" downloads; anything else, including "get", takes the
                // upload branch.
                if (method == "GET")
                {
                    // WebClient writes straight to the file, creating it or overwriting an
                    // existing one.
                    using (WebClient wc = new WebClient())
                    {
                        wc.Credentials = DeviceCredentials(uri, wc.Headers, device.UserName, device.Password);
                        wc.DownloadFile(strUrl, file);
                    }
                    respText = "Success";
                }
                else
                {
                    // The upload uses a 15-second timeout and sends the raw file as
                    // application/octet-stream.
                    HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(strUrl);
                    webRequest.KeepAlive = true;
                    webRequest.Timeout = 15 * 1000;
                    webRequest.PreAuthenticate = false;
                    webRequest.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*.*;q=0.8";
                    webRequest.Method = method;
                    webRequest.Credentials = DeviceCredentials(uri, webRequest.Headers, device.UserName, device.Password);
                    webRequest.Proxy = null;
                    // ReadBytesFromFile checks the path again, so an already-resolved absolute
                    // path goes through validation a second time.
                    byte[] bytes = ReadBytesFromFile(file);
                    webRequest.ContentLength = bytes.Length;
                    webRequest.ContentType = "application/octet-stream";
                    Stream dataStream = webRequest.GetRequestStream();
                    dataStream.Write(bytes, 0, bytes.Length);
                    dataStream.Close();
                    respText = string.Empty;
                    using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        using (Stream receiveStream = webResponse.GetResponseStream())
                        {
                            using (StreamReader srReadData = new StreamReader(receiveStream))
                            {
                                respText = srReadData.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (ArgumentException argEx)
            {
                // Path validation or URI validation error
                FireLogWarning($"SendHttpStreamCommand validation error: {argEx.Message}");
                respText = string.Empty;
            }
            catch (UnauthorizedAccessException unAuthEx)
            {
                // Unauthorized access attempt
                FireLogWarning($"SendHttpStreamCommand authorization error: {unAuthEx}");
                respText = string.Empty;
            }
            catch (Exception ex)
            {
                FireLogWarning($"SendHttpStreamCommand error: {ex.Message}");
                respText = string.Empty;
            }

            // Callers see "Success", the device's reply, or an empty string, and all failures
            // collapse into the empty string.
            return respText;
        }

        /// <summary>
        /// Returns the whole file as a byte array after checking the path and making sure the file
        /// exists; a missing file raises FileNotFoundException, which names only the file, not its
        /// folder.
        /// </summary>
        private byte[] ReadBytesFromFile(string fileName)
        {
            // Validate path before reading file to prevent path traversal
            var validatedPath = ValidateStreamFilePath(fileName);
            
            if (!File.Exists(validatedPath))
            {
                FireLogWarning($"ReadBytesFromFile: File not found: {validatedPath}");
                throw new FileNotFoundException($"File not found: {Path.GetFileName(validatedPath)}");
            }

            using (FileStream fileStream = new FileStream(validatedPath, FileMode.Open, FileAccess.Read))
            {
                // The buffer is sized to the file length, cast to int, and filled by a single Read
                // call.
                int len = (int)fileStream.Length;
                Byte[] bytes = new Byte[len];
                len = fileStream.Read(bytes, 0, len);
                return bytes;
            }
        }

        /// <summary>
        /// Basic credentials are sent up front only over https; over http the device's challenge
        /// picks Digest or Basic from the returned cache.
        /// </summary>
        protected static CredentialCache DeviceCredentials(Uri uri, WebHeaderCollection headers, string userName, string password)
        {
            // Over https the Basic header is set directly on the headers passed in, so it is sent
            // with the first request.
            if (uri.Scheme == Uri.UriSchemeHttps)
            {
                headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(userName + ":" + password));
            }
            CredentialCache credentialCache = new CredentialCache();
            // Entries are keyed on the scheme, host and port only, so the credentials apply to any
            // path on that device.
            credentialCache.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)), "Digest", new NetworkCredential(userName, password));
            credentialCache.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)), "Basic", new NetworkCredential(userName, password));
            return credentialCache;
        }

        /// <summary>
        /// send http command with multipart/form-data post data
        /// </summary>
        /// <param name="device"></param>
        /// <param name="command"></param>
        /// <param name="formData"></param>
        /// <param name="boundary"></param>
        /// <param name="method"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        protected string SendHttpCommandMultipart(Device device, string command, byte[] formData, string boundary,  string method, int timeOut = 30000)
        {
            try
            {
                // The address is used as given here, without the IP fallback or IPv6 brackets used
                // by SendHttpCommand.
                string strUrl = string.Format("http://{0}:{1}/{2}", device.Address, device.HttpPort, command);
                if (device.UseSSL)
                    strUrl = string.Format("https://{0}:{1}/{2}", device.Address, device.HttpsPort, command);

                // Validate the constructed URI
                var uri = ValidateHttpUri(strUrl);

                // The caller supplies a body that is already encoded; boundary must match the
                // separator used inside formData.
                HttpWebRequest webReques = (HttpWebRequest)HttpWebRequest.Create(strUrl);
                webReques.Method = method;
                webReques.ContentType = string.Format("multipart/form-data; boundary={0}", boundary);
                webReques.ContentLength = formData.Length;
                webReques.Timeout = timeOut;
                // KeepAlive is off, so each multipart upload uses its own connection.
                webReques.KeepAlive = false;
                if (method == "PUT" || method == "POST")
                    webReques.ServicePoint.Expect100Continue = false; //Can not set The first buffer addition fails
                webReques.Credentials = DeviceCredentials(uri, webReques.Headers, device.UserName, device.Password);
                webReques.Proxy = null;
                // The body is written and its stream closed before GetResponse, which the request
                // needs because ContentLength was set in advance.
                using (Stream requestStream = webReques.GetRequestStream())
                {
                    requestStream.Write(formData, 0, formData.Length);
                }
                // On success the reply body is returned as it is, without RemoveExtraXmlInfo.
                using (var webResponse = (HttpWebResponse)webReques.GetResponse())
                {
                    using (Stream receiveStream = webResponse.GetResponseStream())
                    {
                        using (StreamReader srReadData = new StreamReader(receiveStream))
                        {
                            return srReadData.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException webEx)
            {
                // Log detailed error information
                if (webEx.Response != null)
                {
                    using (var stream = new StreamReader(webEx.Response.GetResponseStream()))
                    {
                        var errorResponse = stream.ReadToEnd();
                        FireLogWarning($"HTTP error response: {errorResponse}");
                    }
                }
                // After the device's error body is logged, the WebException is rethrown;
                // validation errors and other exceptions are not caught here and reach the caller
                // too.
                throw;
            }
        }
        #endregion

    }

}
