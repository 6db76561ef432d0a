using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using EvsaNia;
using System.Text;
using System.Web.Script.Serialization;

using VWVIDEOEQUIPMENTMANAGERCONTROLLERLib;
using VWSTORAGEACCESSCONTROLLERLib;

using UltraViewEVP.Configuration;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// Holds no fields other than the constant below, so the methods share no state and can be
    /// called in any order without setup.
    /// </summary>
    public static class Garnofen40DriverUtilities
    {
        /// <summary>
        /// Both storage-time helpers multiply a rate by this factor before dividing a storage
        /// amount by the product; for example a rate of 1000 gives 1000 × 0.00012 = 0.12, and a
        /// storage of 240 then gives 240 / 0.12 = 2000.
        /// </summary>
        private const double KILOBITS_PER_MEGABYTES = 0.00012;

        #region Calculation Utilities

        /// <summary>
        /// Divides totalStorage by the scaled rate and returns the absolute value. A zero rate is
        /// not guarded: double division yields infinity, or NaN when storage is also zero, and
        /// Math.Abs passes either one through. Example: a rate of 500 scales to 0.06, and a storage
        /// of 30 gives 30 / 0.06 = 500.
        /// </summary>
        public static double StorageInTimePerCamera(double totalMegabitsPerSec, double totalStorage)
        {
            //All types of Megabits in totalMegabitsPerSec variable is KiloBits
            double value = totalMegabitsPerSec * KILOBITS_PER_MEGABYTES;
            double result = totalStorage / value;
            return Math.Abs(result);
        }

        /// <summary>
        /// Per-stream version of StorageInTimePerCamera that returns a whole number and guards the
        /// zero case. A bitrate of 0 makes the scaled value 0 and returns 0 before any division.
        /// Example: storage 60 with bitrate 500 gives 60 / 0.06 = 1000.
        /// </summary>
        public static int StorageInTimePerStream(double streamStorage, double streamBitrate)
        {
            double value = streamBitrate * KILOBITS_PER_MEGABYTES;
            if (value == 0)
            {
                return 0;
            }
            double result = streamStorage / value;

            // Floors the quotient and returns it as an int. The pass through double, string and
            // int.Parse gives the same integer as the plain cast, so 1000.7 becomes 1000 and a
            // negative quotient such as -2.3 floors to -3.
            return int.Parse(((double)(int)Math.Floor(result)).ToString());
        }

        /// <summary>
        /// Splits totalStorage in proportion to one stream's share of the total rate. Example: 200
        /// of 1000 kilobits gives p = 0.2, and a storage of 5000 gives m = 1000, so the method
        /// returns 1000 with percentage 20. A zero in either rate returns 0 with 0 percent and does
        /// not divide.
        /// </summary>
        public static int StorageInMBPerStream(double kilobitsPerStream, double totalKilobitsPerSec, double totalStorage, out double percentage)
        {
            if (kilobitsPerStream == 0 || totalKilobitsPerSec == 0)
            {
                percentage = 0;
                return 0;
            }
            double p = kilobitsPerStream / totalKilobitsPerSec;
            double m = totalStorage * p;
            // The floored value is cast to int before the decimal conversion, so the fraction is
            // dropped, and the final Math.Abs turns a negative share positive.
            decimal r = (decimal)(int)(Math.Floor(m));

            // Rounds to a whole percent with Math.Round's default to-even rule, so a share of
            // 0.125 gives 12.5, which rounds to 12, not 13.
            percentage = Math.Round(p * 100, 0);
            return (int)Math.Abs(r);
        }

        /// <summary>
        /// Returns true for the seven models listed in the cases and false for every other model
        /// value.
        /// </summary>
        public static bool SupportsDualVideoFormat(CaldaRoConfigurationVideoInputGeneralIpCameraModel model)
        {
            bool retVal = false;
            switch (model)
            {
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.DC105E:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.Legend:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.PSIA4CIF:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.Item214PTZ:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.Item215PTZ:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.Item231D:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.Item233D:
                    retVal = true;
                    break;

                default:
                    retVal = false;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Calculates the low bandwidth bitrate
        /// </summary>
        public static int CalculateLowBandwithBitrate(float highBandwidthFrameRate, int highBanwidthBitrate, float lowBandwidthFrameRate)
        {
            int retVal = 0;
            double x = 0;

            // Both divisions contain a float operand and run in floating point, so no integer
            // truncation happens before the final floor. The test compares lowBandwidthFrameRate
            // with the highBanwidthBitrate argument. When it is not larger, the bitrate is scaled
            // by the frame-rate ratio: 2000 × (5 / 15) = 666.67.
            if (lowBandwidthFrameRate <= highBanwidthBitrate)
            {
                x = highBanwidthBitrate * (lowBandwidthFrameRate / highBandwidthFrameRate);
            }
            else
            {
                // When lowBandwidthFrameRate is larger than highBanwidthBitrate, the bitrate is
                // multiplied by the bitrate divided by the low frame rate.
                x = highBanwidthBitrate * (highBanwidthBitrate / lowBandwidthFrameRate);
            }

            // Math.Floor rounds toward negative infinity before the cast, so 666.67 becomes 666.
            retVal = (int)Math.Floor(x);

            return retVal;
        }

        #endregion

        #region Data Utilities

        /// <summary>
        /// Returns the text before the first '-', so "IPCAM_002-ALT-SLAVE-1" becomes "IPCAM_002". A
        /// name with no dash, or with a dash only at index 0, is returned unchanged, and a null
        /// name throws at IndexOf. GetCameraNumberFromSourceName trims names the same way.
        /// </summary>
        public static string GetBaseSourceName(string sourceName)
        {
            int slashIndex = sourceName.IndexOf('-');
            if (slashIndex > 0)
            {
                sourceName = sourceName.Substring(0, slashIndex);
            }

            return sourceName;
        }

        #endregion

        #region Communication Utilities

        /// <summary> 
        ///  Fetches storage max capacity and disable the bigger storage option if it has more diskspace 
        /// than 2.5 TB 
        /// </summary> 
        public static double GetMaxStorageCapacity(string ipAddress, int port, CaldaRoConfiguration vwConfig)
        {
            //first check the storage option from config file 
            double maxCapacity = 3400000;
            // The default of 3400000 is kept when the config or its Device is null. Otherwise the
            // configured DiskSpace.Size is parsed, and the caps below still apply to it.
            if (vwConfig != null && vwConfig.Device != null)
            {
                maxCapacity = Converters.DoubleParse(vwConfig.Device.DiskSpace.Size);
            }
            //Fetch physical Disk Space     
            VWVideoEquipmentManagerCtrlClass physicalDrives = GetEquipmentManager(ipAddress, port);

            // GetEquipmentManager has already connected the control or thrown. The returned
            // disk-info string is then read by key through ExtractInteger.
            string diskCount = physicalDrives.GetDiskInfos();

            //Return 2 if there are 2 physical Disk devices 
            int dCount = physicalDrives.ExtractInteger("physicalDiskCount", diskCount) - 1;
            // The loop reads pdDiskSize[1] through pdDiskSize[dCount], where dCount is the
            // reported physicalDiskCount minus one. A count of 3 therefore reads indexes 1 and 2.
            // Sizes of zero or less are skipped. The sum starts at -1, so two disks of 1200000
            // each give 2399999.
            int i = 0;
            int ia = -1;
            //Sum The Physical Disk Size 
            for (int x = 1; x <= dCount; x++)
            {
                i = physicalDrives.ExtractInteger("pdDiskSize[" + x + "]", diskCount);
                if (i > 0)
                {
                    ia = ia + i;
                }
            }
            // The connection is closed before the capacity decision, because only the summed size
            // is needed from here on.
            physicalDrives.Disconnect();
            //Check the total hard Disk size and compare with the size we need 
            if (ia < 2500000)
            {     //Set the larger size to false Only if we have less than 2.5 TB 
                // When the disk total is below 2500000, the capacity is capped at 1700000; at
                // 2500000 or above, the cap is 3400000. A configured value under the cap is
                // returned unchanged. For example, 1000000 on small disks stays 1000000, while
                // 2000000 becomes 1700000.
                if (maxCapacity > 1700000) // set less if more than 1.7 TB 
                {
                    maxCapacity = 1700000;
                }
            }
            else
            {   //We have more than 2.5TB set full storage 
                if (maxCapacity > 3400000) //set to less if more than 3.4 TB 
                {
                    maxCapacity = 3400000;
                }
            }
            return maxCapacity;
        }

        /// <summary>
        /// Returns an equipment-manager control aimed at the fixed port 4001 and routed through the
        /// caller's port as the tunnel port, already connected. The caller owns it and must call
        /// Disconnect. Connection failures surface as the exception thrown by EnsureConnected.
        /// </summary>
        private static VWVideoEquipmentManagerCtrlClass GetEquipmentManager(string ipAddress, int port)
        {
            VWVideoEquipmentManagerCtrlClass equipmentManager = new VWVideoEquipmentManagerCtrlClass();
            equipmentManager.Server = ipAddress;
            equipmentManager.Port = 4001;
            equipmentManager.TunnelPort = port; //Used to route the connection through the port
            equipmentManager.Blocking = 1;      //Communication with the unit is blocking.  
            equipmentManager.TimeOut = 10000;   //Secondes in m.s

            EnsureConnected(equipmentManager);

            return equipmentManager;
        }

        /// <summary>
        /// A Status below 2 counts as not connected. In that case one Connect is tried, and an
        /// exception is thrown if Connect returns a negative code or Status is still below 2
        /// afterwards. A control already at status 2 or higher is left untouched.
        /// </summary>
        private static void EnsureConnected(VWVideoEquipmentManagerCtrlClass equipmentManager)
        {
            if (equipmentManager.Status < 2)
            {
                equipmentManager.Blocking = 1;
                if (equipmentManager.Connect() < 0 || equipmentManager.Status < 2)
                {
                    throw new Exception("Cannot connecto to device!");
                }
            }
        }

        #endregion

        #region Conversion Utilities

        #region Time Conversions

        /// <summary>
        /// The format repeats "ss" where fractions would be expected, and "PRIDEVIO" is literal text, so
        /// the tail holds the seconds again, not fractions.
        /// </summary>
        public static string ToStringPridevio(DateTime time)
        {
            // ToUniversalTime runs before formatting. Readers of this string, such as
            // FromPridevioTime, cut it at the first dot, so everything after the seconds is
            // dropped again when it is parsed.
            return time.ToUniversalTime().ToString("MM/dd/yyyy HH:mm:ss.ssssssPRIDEVIO", CultureInfo.InvariantCulture);
        }

        public static string ToStringLocalTime(DateTime time)
        {
            // Same layout as ToStringPridevio, but the time is written without converting it to PRIDEVIO.
            return time.ToString("MM/dd/yyyy HH:mm:ss.ssssssPRIDEVIO", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Like FromPridevioTime, but the parsed time is shifted by the given offset instead of
        /// converted with the local time zone.
        /// </summary>
        public static DateTime ParseVosTime(string pridevioStringtime, TimeSpan offset)
        {
            // Null or empty input returns the current local time, and the offset is not applied in
            // that case.
            if (string.IsNullOrEmpty(pridevioStringtime))
            {
                return DateTime.UtcNow.ToLocalTime();
            }

            // Take date and time parts only
            string[] timeParts = pridevioStringtime.Split(' ');
            // Splits on single spaces and joins only the first two parts. Input with fewer than
            // two parts throws IndexOutOfRangeException, and anything after a second space is
            // discarded.
            pridevioStringtime = timeParts[0] + " " + timeParts[1];

            int indexDot = pridevioStringtime.IndexOf('.');
            if (indexDot != -1)
            {
                // Cuts at the first dot. A string made by ToStringPridevio loses its whole tail
                // after the seconds, which leaves exactly the "MM/dd/yyyy HH:mm:ss" shape the
                // exact parse expects.
                pridevioStringtime = pridevioStringtime.Substring(0, indexDot);
            }
            pridevioStringtime = pridevioStringtime.TrimEnd(' ');

            // ParseExact throws FormatException unless the remainder matches the pattern exactly;
            // a single-digit month or hour without a leading zero, for example, fails.
            DateTime vosDate = DateTime.ParseExact(pridevioStringtime, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            // Adds the offset directly, so a negative TimeSpan moves the time earlier. The result
            // keeps DateTimeKind.Unspecified.
            return vosDate.Add(offset);
        }

        /// <summary>
        /// Converts a PRIDEVIO time string from VosManager into a local time
        /// </summary>
        /// <param name="pridevioStringtime">PRIDEVIO time string from VosManager</param>
        /// <returns>Local time</returns>
        public static DateTime FromPridevioTime(string pridevioStringtime)
        {
            // Null or empty input returns the current local time instead of throwing.
            if (string.IsNullOrEmpty(pridevioStringtime))
            {
                return DateTime.UtcNow.ToLocalTime();
            }

            // Take date and time parts only
            string[] timeParts = pridevioStringtime.Split(' ');
            // Uses the same trimming as ParseVosTime: only the first two space-separated parts are
            // kept, and they are cut at the first dot.
            pridevioStringtime = timeParts[0] + " " + timeParts[1];

            int indexDot = pridevioStringtime.IndexOf('.');
            if (indexDot != -1)
            {
                pridevioStringtime = pridevioStringtime.Substring(0, indexDot);
            }
            pridevioStringtime = pridevioStringtime.TrimEnd(' ');

            DateTime vosDate = DateTime.ParseExact(pridevioStringtime, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            // The parsed value has an unspecified kind, so ToLocalTime treats it as PRIDEVIO, matching
            // the PRIDEVIO strings VosManager returns.
            return vosDate.ToLocalTime();
        }

        #endregion

        #region Capacity Storage Days Conversion

        /// <summary>
        /// Treats the value from GetTimeLength as minutes, because the TimeSpan is built as zero
        /// hours, timeLength minutes and zero seconds. The codec string passed is always
        /// "MPEG4-ASP". Examples: 2880 minutes gives 2 days; 2160 gives 1.5, which rounds away from
        /// zero to 2; 720 gives 0.5, which becomes 1.
        /// </summary>
        public static int CalculateStorageDays(string manufacturuer, int bitrate, int width, int height, int storageCapacity)
        {
            int timeLength = 0;
            // The VWConfigure instance is disposed by the using block even when GetTimeLength
            // throws.
            using (VWConfigure vwConfigure = new VWConfigure())
            {
                timeLength = vwConfigure.GetTimeLength(manufacturuer, bitrate, width, height, storageCapacity, "MPEG4-ASP");
            }

            TimeSpan span = new TimeSpan(0, timeLength, 0);
            return (int)Math.Round(span.TotalDays, MidpointRounding.AwayFromZero);
        }

        #endregion

        #region Camera Source Name Conversions
        public static int GetCameraNumberFromSourceName(string sourceName)
        {
            int slashIndex = sourceName.IndexOf('-');
            if (slashIndex > 0)
            {
                sourceName = sourceName.Substring(0, slashIndex);
            }
            if (sourceName.StartsWith("IPCAM_"))
            {
                // Parses the digits left after the prefix is removed, so non-numeric text throws
                // FormatException. The result is zero-based: "IPCAM_005-SLAVE-1" trims to
                // "IPCAM_005", parses as 5 and returns 4. This reverses
                // CreateSourceNameFromCamera.
                int videoInputIndex = int.Parse(sourceName.Replace("IPCAM_", string.Empty).Trim());
                return (videoInputIndex - 1);
            }
            // Names without the "IPCAM_" prefix return -1 instead of throwing.
            return -1;
        }

        #endregion

        public static string GenerateAlarmName(string deviceName, string sourceName)
        {
            int cameraNumber = GetCameraNumberFromSourceName(sourceName);

            deviceName = deviceName.Replace(" ", "_").Trim();
            // Adds 2 to the zero-based camera number, so "IPCAM_001" gives 2, and a name without
            // the prefix gives -1 + 2 = 1. Spaces in the device name become underscores and the
            // whole result is upper-cased, so "Lobby Unit" with "IPCAM_003" gives
            // "VIDEO_EQUIPMENT_LOBBY_UNIT_AD_4_AD_ALARM_ON". The purge methods remove alarms with
            // the "VIDEO_EQUIPMENT*" pattern, which names of this form match.
            return string.Format("VIDEO_EQUIPMENT_{0}_AD_{1}_AD_ALARM_ON", deviceName, (cameraNumber + 2)).ToUpper();
        }

        /// <summary>
        /// Sync time using webrequest
        /// </summary>
        public static void SyncTimeHttp(Device device, DateTime dateTime)
        {
            // The time is always sent as PRIDEVIO with the time zone fixed to Etc/PRIDEVIO, so the device
            // clock matches the PRIDEVIO fields below.
            WebClient httpClient = null;
            Stream responseStream = null;
            StreamReader reader = null;
            try
            {
                // Every date and time field comes from this one converted value, so the fields
                // agree with each other. ToUniversalTime returns a value that is already of kind
                // Utc unchanged.
                DateTime pridevioTime = dateTime.ToUniversalTime();
                // The device's NTP server address is sent in the same request as the manual time,
                // as a query-string field.
                string request = string.Format("http://{0}/admin/index.php?admin_what=admin_time" +
                                               "&DATE_HOUR={1}" +
                                               "&DATE_MINUTE={2}" +
                                               "&DATE_SECOND={3}" +
                                               "&TIME_ZONE=Etc/PRIDEVIO" +
                                               "&NTP_SERVER={4}" +
                                               "&DATE_MONTH={5}" +
                                               "&DATE_MDAY={6}" +
                                               "&DATE_YEAR={7}" +
                                               "&CHANGE_DATE_TIME=Apply",
                                                    device.Address,
                                                    pridevioTime.Hour,
                                                    pridevioTime.Minute,
                                                    pridevioTime.Second,
                                                    device.NtpServerAddress,
                                                    pridevioTime.Month,
                                                    pridevioTime.Day,
                                                    pridevioTime.Year);

                httpClient = new WebClient();
                httpClient.Credentials = new NetworkCredential(device.UserName, device.Password);
                // OpenRead sends a GET with the device credentials. The body is read to the end
                // and then discarded, so the reply content is never examined.
                responseStream = httpClient.OpenRead(request);
                reader = new StreamReader(responseStream);
                reader.ReadToEnd();
            }
            catch
            {
            }
            finally
            {
                // The empty catch above swallows every exception, including authentication and
                // connection errors, so callers get no sign of failure. Cleanup releases the
                // reader, then the stream, then the client, and each one is skipped if an earlier
                // step threw before it was created.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                    reader = null;
                }
                if (responseStream != null)
                {
                    responseStream.Close();
                    responseStream.Dispose();
                    responseStream = null;
                }
                if (httpClient != null)
                {
                    httpClient.Dispose();
                    httpClient = null;
                }
            }
        }

        /// <summary>
        /// Gets the config data from vw config driver and deserialize it
        /// </summary>
        public static CaldaRoConfiguration GetVosConfig(string ip, int port, out string xmlData)
        {
            // Assigned first so the out parameter has a value on every return path.
            xmlData = string.Empty;
            // When Connect returns false, this empty, freshly built configuration is returned.
            // Null is returned only when the device answers with empty XML.
            CaldaRoConfiguration config = new CaldaRoConfiguration();
            using (VWConfigure config1 = new VWConfigure())
            {
                try
                {
                    // Five-second timeout for the pull; PushVosConfig uses sixty seconds.
                    config1.Timeout = 5 * 1000;
                    if (config1.Connect(string.Format("{0}?tunnelport={1}", ip, 0)))
                    {
                        string error = string.Empty;
                        xmlData = config1.GetConfiguration(out error);
                        if (string.IsNullOrEmpty(xmlData))
                        {
                            return null;
                        }

                        // The XML is deserialized and then passed through
                        // RemoveUnusedConfigValues, so callers never see the SNMP settings or
                        // analytics that the cleanup removes. A deserialization failure propagates
                        // after the finally block disconnects.
                        config = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), xmlData);
                        RemoveUnusedConfigValues(config);
                    }
                }
                finally
                {
                    // Disconnects only when the connection was made, so a failed Connect is not
                    // followed by a Disconnect call.
                    if (config1.IsConnected)
                    {
                        config1.Disconnect();
                    }
                }
            }

            return config;
        }

        /// <summary>
        /// Serializes the configuration object into xml then pushes it down to device using VosConfigDriver
        /// </summary>
        public static bool PushVosConfig(string ip, int port, CaldaRoConfiguration vosConfig, out string xmlData)
        {
            // Modifies the passed configuration in place. It is cleaned first, and for DC105E
            // devices its disk size is rewritten, which needs a separate equipment-manager
            // connection before the configuration connection opens. The out xmlData reflects both
            // changes.
            RemoveUnusedConfigValues(vosConfig);
            EnsureMaxDiskSpaceAllocation(ip, port, vosConfig);

            xmlData = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), vosConfig);
            bool ret = false;
            using (VWConfigure vosConfigDrv = new VWConfigure())
            {
                vosConfigDrv.Timeout = 60 * 1000;
                try
                {

                    // A failed Connect makes the method return false without an exception, while a
                    // rejected SetConfiguration throws. Callers must handle both outcomes.
                    if (vosConfigDrv.Connect(ip))
                    {
                        string error = string.Empty;
                        if (vosConfigDrv.SetConfiguration(xmlData, out error))
                        {
                            ret = true;
                        }
                        else
                        {
                            //Saves config to help debugging xml translator issues
                            VWError lastError = vosConfigDrv.GetLastError();

                            // The rejected XML is saved in the temp folder under a name built from
                            // "Push_", the IP with dots replaced by underscores, and the current
                            // Unix time. The exception message then carries the translator's error
                            // code and message.
                            string path = Path.GetTempPath();
                            string fileName = string.Format("Push_{0}_{1}.xml", ip.Replace(".", "_"), Converters.ConvertToUnixTime(System.DateTime.Now).ToString());
                            File.WriteAllText(Path.Combine(path, fileName), xmlData);

                            throw new Exception(string.Format("XML Translator: {0} {1}", lastError.Code, lastError.Message));
                        }
                    }
                }
                finally
                {
                    // Disconnect is called here whether or not Connect succeeded, unlike
                    // GetVosConfig's IsConnected check.
                    vosConfigDrv.Disconnect();
                }
            }

            return ret;
        }

        /// <summary>
        /// Validates if pulled config from vw driver is deserializable
        /// </summary>
        public static bool IsValidConfiguration(string config)
        {
            // Null or empty input is rejected before any parsing.
            if (string.IsNullOrEmpty(config))
            {
                return false;
            }

            try
            {
                XmlDocument xml = new XmlDocument();
                // A null XmlResolver keeps the document load from fetching external resources such
                // as DTDs.
                xml.XmlResolver = null;
                xml.LoadXml(config);

                XmlReader read = XmlReader.Create(new StringReader(Properties.Resources.VosConfigSchema));
                XmlSchema schema = XmlSchema.Read(read, null);
                // Clearing TargetNamespace turns the embedded schema into a no-namespace schema,
                // so its declarations match configuration elements that carry no namespace.
                schema.TargetNamespace = null;

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.Schemas.Add(schema);
                settings.ValidationType = ValidationType.Schema;

                // The loaded XML is read again through a validating reader. No
                // ValidationEventHandler is set, so any schema violation surfaces as an exception.
                XmlReader reader1 = XmlReader.Create(new StringReader(xml.InnerXml), settings);

                // The empty loop reads to the end only to drive validation across the whole
                // document.
                while (reader1.Read())
                {

                }
            }
            catch
            {
                // Any exception, whether from malformed XML, the schema or validation, results in
                // false.
                return false;
            }

            return true;
        }

        #endregion

        #region Model Mapping Utilities

        public static string DisplayNameToVoslName(string displayName)
        {
            // Removes the "(PAL)" and "(NTSC)" suffixes that GetCameraDisplayInfo appends,
            // wherever they occur, then trims. "UVE-101/DC105E (PAL)" becomes "UVE-101/DC105E";
            // other text is left as is.
            displayName = displayName.Replace("(PAL)", string.Empty).Replace("(NTSC)", string.Empty).Trim();
            return displayName;
        }

        public static string CreateSourceNameFromCamera(Camera camera)
        {
            // The camera number is made one-based and padded to at least three digits: Number 0
            // gives "IPCAM_001" and Number 41 gives "IPCAM_042". D3 sets only a minimum width, so
            // 999 gives "IPCAM_1000".
            return string.Format("IPCAM_{0}", (camera.Number + 1).ToString("D3"));
        }

        public static void GetCameraDisplayInfo(CaldaRoConfigurationVideoInputGeneralIpCameraType type, CaldaRoConfigurationVideoInputGeneralIpCameraModel model,
            bool isPal, out string displayModel, out string displayType)
        {
            string vosModel = string.Empty;

            string dc105 = "UVE-101/DC105E";
            string encoder = "Ultraview Encoder";
            string ip = "Ultraview IP";

            string pal = "(PAL)";
            string ntsc = "(NTSC)";

            // Both outputs are set to empty first, so every path assigns them before the switch
            // picks a case.
            displayModel = string.Empty;
            displayType = string.Empty;
            switch (model)
            {
                // DC105E ignores the type argument and always shows the fixed product text with a
                // PAL or NTSC suffix, plus the encoder type text.
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.DC105E:
                    if (isPal)
                    {
                        displayModel = string.Format("{0} {1}", dc105, pal);
                    }
                    else
                    {
                        displayModel = string.Format("{0} {1}", dc105, ntsc);
                    }
                    displayType = encoder;
                    break;

                // Legend uses the model's name attribute with a PAL or NTSC suffix, and takes its
                // type text from the type enum.
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.Legend:
                    if (isPal)
                    {
                        displayModel = string.Format("{0} {1}", ConfigUtilities.GetNameAttributeFromEnum(model), pal);
                    }
                    else
                    {
                        displayModel = string.Format("{0} {1}", ConfigUtilities.GetNameAttributeFromEnum(model), ntsc);
                    }
                    displayType = ConfigUtilities.GetNameAttributeFromEnum(type);
                    break;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDWIPSVC:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDWIPSVCP:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDIPSVC:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDIPSVCP:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCIPSVC:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCIPSVCP:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCWIPSVC:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCWIPSVCP:
                    // The eight IP models show the camera-facing model name from
                    // GetCameraModelFromVosModel and the fixed "Ultraview IP" type. These are the
                    // strings GetVosCameraTypeFromDisplayType recognizes when converting back.
                    vosModel = ConfigUtilities.GetNameAttributeFromEnum(model);
                    displayModel = GetCameraModelFromVosModel(vosModel);
                    displayType = ip;
                    break;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.PSIA4CIF:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.PSIAVGA:
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.PSIAMP:
                    displayType = ConfigUtilities.GetNameAttributeFromEnum(type);
                    // PSIA models get a suffix only for PAL. For NTSC the format leaves a trailing
                    // space, which the Trim on the next line removes, so "<name> " becomes
                    // "<name>".
                    displayModel = string.Format("{0} {1}", ConfigUtilities.GetNameAttributeFromEnum(model), (isPal ? pal : string.Empty));
                    displayModel = displayModel.Trim();
                    break;

                default:
                    // Any other model shows the name attributes of both enums unchanged.
                    displayType = ConfigUtilities.GetNameAttributeFromEnum(type);
                    displayModel = ConfigUtilities.GetNameAttributeFromEnum(model);
                    break;
            }
        }

        public static CaldaRoConfigurationDeviceGeneralModel GetVosModelFromIpCameraModel(CaldaRoConfigurationVideoInputGeneralIpCameraModel model)
        {
            // The eight IP models and DC105E map to device models of the same name. Every other
            // value, including Legend and the PSIA models, falls through to DC105E.
            switch (model)
            {
                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCIPSVC:
                    return CaldaRoConfigurationDeviceGeneralModel.UVCIPSVC;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCIPSVCP:
                    return CaldaRoConfigurationDeviceGeneralModel.UVCIPSVCP;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCWIPSVC:
                    return CaldaRoConfigurationDeviceGeneralModel.UVCWIPSVC;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCWIPSVCP:
                    return CaldaRoConfigurationDeviceGeneralModel.UVCWIPSVCP;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDIPSVC:
                    return CaldaRoConfigurationDeviceGeneralModel.UVDIPSVC;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDIPSVCP:
                    return CaldaRoConfigurationDeviceGeneralModel.UVDIPSVCP;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDWIPSVC:
                    return CaldaRoConfigurationDeviceGeneralModel.UVDWIPSVC;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDWIPSVCP:
                    return CaldaRoConfigurationDeviceGeneralModel.UVDWIPSVCP;

                case CaldaRoConfigurationVideoInputGeneralIpCameraModel.DC105E:
                    return CaldaRoConfigurationDeviceGeneralModel.DC105E;

                default:
                    return CaldaRoConfigurationDeviceGeneralModel.DC105E;
            }
        }

        public static string GetVosModelFromCameraModel(string cameraModel)
        {
            string vosModel = cameraModel;
            // Exact, case-sensitive match on eight camera-model strings. Anything else, including
            // names already in VOS form, is returned unchanged. GetCameraModelFromVosModel is the
            // inverse for these eight pairs, so a round trip returns the input.
            switch (cameraModel)
            {
                case "UVD-IP-XP3DNR":
                    vosModel = "UVD-W-IPSVC";
                    break;

                case "UVD-IP-XP3DNR-P":
                    vosModel = "UVD-W-IPSVC-P";
                    break;

                case "UVD-IP-EVRDNR":
                    vosModel = "UVD-IPSVC";
                    break;

                case "UVD-IP-EVRDNR-P":
                    vosModel = "UVD-IPSVC-P";
                    break;

                case "UVC-IP-EVRDN-HR":
                    vosModel = "UVC-IPSVC";
                    break;

                case "UVC-IP-EVRDN-HR-P":
                    vosModel = "UVC-IPSVC-P";
                    break;

                case "UVC-IP-XP3DN-HR":
                    vosModel = "UVC-W-IPSVC";
                    break;

                case "UVC-IP-XP3DN-HR-P":
                    vosModel = "UVC-W-IPSVC-P";
                    break;
            }

            return vosModel;
        }

        public static string GetCameraModelFromVosModel(string vosModel)
        {
            string cameraModel = vosModel;
            // Reverse of GetVosModelFromCameraModel. Unmatched names pass through, so a model
            // without a mapping is shown under its VOS name.
            switch (vosModel)
            {
                case "UVD-W-IPSVC":
                    cameraModel = "UVD-IP-XP3DNR";
                    break;

                case "UVD-W-IPSVC-P":
                    cameraModel = "UVD-IP-XP3DNR-P";
                    break;

                case "UVD-IPSVC":
                    cameraModel = "UVD-IP-EVRDNR";
                    break;

                case "UVD-IPSVC-P":
                    cameraModel = "UVD-IP-EVRDNR-P";
                    break;

                case"UVC-IPSVC":
                    cameraModel = "UVC-IP-EVRDN-HR";
                    break;

                case "UVC-IPSVC-P":
                    cameraModel = "UVC-IP-EVRDN-HR-P";
                    break;

                case "UVC-W-IPSVC":
                    cameraModel = "UVC-IP-XP3DN-HR";
                    break;

                case "UVC-W-IPSVC-P":
                    cameraModel = "UVC-IP-XP3DN-HR-P";
                    break;

            }

            return cameraModel;
        }

        public static CaldaRoConfigurationVideoInputGeneralIpCameraType GetVosCameraTypeFromDisplayType(string displayModel, string displayType)
        {
            // The checks use Contains and run in order, so any type text containing "Ultraview
            // Encoder" maps to the DC105E type before the IP check is reached.
            if (displayType.Contains("Ultraview Encoder"))
            {
                return CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;
            }
            else if (displayType.Contains("Ultraview IP"))
            {
                // Converts the display model back to its VOS name, then to the enum through its
                // name attribute. All eight IP models return the DC105E camera type, which is why
                // RebootCamera restarts them the same way as encoders. Any other model falls back
                // to looking up the display type.
                string model = GetVosModelFromCameraModel(displayModel);
                CaldaRoConfigurationVideoInputGeneralIpCameraModel cameraModel = (CaldaRoConfigurationVideoInputGeneralIpCameraModel)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraModel), model);
                switch (cameraModel)
                {
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDWIPSVC:
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDWIPSVCP:
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDIPSVC:
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVDIPSVCP:
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCIPSVC:
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCIPSVCP:
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCWIPSVC:
                    case CaldaRoConfigurationVideoInputGeneralIpCameraModel.UVCWIPSVCP:
                        return CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;

                    default:
                        return (CaldaRoConfigurationVideoInputGeneralIpCameraType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraType), displayType);
                }
            }
            else
            {
                // Other types are resolved by matching displayType against the type enum's name
                // attributes.
                return (CaldaRoConfigurationVideoInputGeneralIpCameraType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraType), displayType);
            }
        }

        #endregion

        #region Metadata Utilities

        /// <summary>
        /// Returns CommonApplicationData\&lt;company&gt;\&lt;product&gt;, using the company and
        /// product attributes of the assembly that contains Garnofen40Driver. The path is only
        /// built, not created, and an empty string is returned when no assembly is found.
        /// </summary>
        public static string GetApplicationDataFolder()
        {
            string dir = string.Empty;

            Assembly asm = Assembly.GetAssembly(typeof(Garnofen40Driver));
            if (asm != null)
            {
                AssemblyCompanyAttribute company = Attribute.GetCustomAttribute(asm, typeof(AssemblyCompanyAttribute)) as AssemblyCompanyAttribute;
                AssemblyProductAttribute product = Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute)) as AssemblyProductAttribute;

                dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string appDir = Path.Combine(dir, company.Company);
                appDir = Path.Combine(appDir, product.Product);
                dir = appDir;
            }
            return dir;
        }

        #region Manage camera metadata from devices

        public static List<Garnofen40Driver.Garnofen40CameraMetadata> GetCameraMetadataFromDevice(Device device, CaldaRoConfiguration vosConfig)
        {
            // Uses the storage-access service on the fixed port 11001, reached through the
            // device's port as the tunnel port.
            VWStorageAccessCtrlClass accessController = new VWStorageAccessCtrlClass();
            accessController.Server = device.Address;
            accessController.Port = 11001;
            accessController.TunnelPort = device.Port;
            accessController.Blocking = 1;

            // Copies the inputs into a list so Find can run even when VideoInputList is null. In
            // that case the list stays empty, no source matches, and an empty result is returned.
            List<CaldaRoConfigurationVideoInput> vwInputList = new List<CaldaRoConfigurationVideoInput>();
            if (vosConfig.VideoInputList != null)
            {
                vwInputList.AddRange(vosConfig.VideoInputList);
            }

            List<Garnofen40Driver.Garnofen40CameraMetadata> cameraList = new List<Garnofen40Driver.Garnofen40CameraMetadata>();

            try
            {
                int connectionStatus = accessController.Connect();

                // Retries Connect once when the first status is not 2. Only a -1 from the final
                // attempt throws; any other non-2 status goes on to the query.
                if (connectionStatus != 2)
                {
                    connectionStatus = accessController.Connect();
                }

                if (connectionStatus == -1)
                {
                    throw new Exception("Unable to connect.");
                }

                //Query all stored sources
                int queryHandle = accessController.SourcesQuery();
                int cameraIndex = -1;
                // The loop ends only through the break on an empty GetNext result; a zero handle
                // skips it entirely.
                while (queryHandle != 0)
                {
                    string queryResult = accessController.GetNext(queryHandle);
                    if (string.IsNullOrEmpty(queryResult))
                    {
                        break;
                    }

                    Garnofen40Driver.Garnofen40Source source = new Garnofen40Driver.Garnofen40Source();
                    source.SourceName = accessController.ExtractString("SourceName", queryResult);
                    // Sources are matched to configured inputs by exact name. A suffixed source
                    // such as "IPCAM_001-ALT" is processed only when an input with that exact name
                    // exists, and unmatched sources are skipped.
                    CaldaRoConfigurationVideoInput vwInput = vwInputList.Find(input => input.General.Name.Equals(source.SourceName));
                    if (vwInput != null)
                    {
                        string[] fpsList = accessController.ExtractString("Fps", queryResult).Split(',');

                        DateTime lastUpdate = DateTime.MinValue;
                        string roi = string.Empty;
                        string tz = string.Empty;

                        int liveStream = 0;
                        foreach (string fps in fpsList)
                        {
                            //Get the Times available for each Source
                            int metadataResult = accessController.MetaDataLogQuery(source.SourceName, int.Parse(fps));
                            // Only the first metadata entry of each fps log is read.
                            string metaData = accessController.GetNext(metadataResult);

                            string cameraTitle = accessController.ExtractString("CameraTitle", metaData);
                            string setTime = accessController.ExtractString("SetTime", metaData);
                            string tint = accessController.ExtractString("ROI", metaData);
                            string live = accessController.ExtractString("LiveStream", metaData);
                            string timeZone = accessController.ExtractString("TimeZone", metaData);

                            // Across the fps entries, the last non-empty TimeZone, ROI and
                            // LiveStream values win. A LiveStream value that is not numeric throws
                            // at int.Parse.
                            if (!string.IsNullOrEmpty(timeZone))
                            {
                                tz = timeZone;
                            }

                            if (!string.IsNullOrEmpty(tint))
                            {
                                roi = tint;
                            }

                            if (!string.IsNullOrEmpty(live))
                            {
                                liveStream = int.Parse(live);
                            }

                            //Get the latest Camera Tile value
                            if (!string.IsNullOrEmpty(cameraTitle))
                            {
                                // The first non-empty title seeds the source, and any entry whose
                                // SetTime is later than the newest seen replaces it. SetTime is
                                // parsed with FromPridevioTime to match what SetMetaData writes
                                // through ToStringPridevio. Example: an older "A" at one fps and a
                                // newer "B" at another fps give "B".
                                if (string.IsNullOrEmpty(source.CameraTitle))
                                {
                                    source.CameraTitle = cameraTitle;
                                }

                                if (!string.IsNullOrEmpty(setTime))
                                {
                                    DateTime dt = FromPridevioTime(setTime);
                                    if (dt > lastUpdate)
                                    {
                                        source.CameraTitle = cameraTitle;
                                        lastUpdate = dt;
                                    }
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(source.CameraTitle))
                                {
                                    // The fallback title uses the zero-based number, so
                                    // "IPCAM_004" gives "Camera 3". A titled entry at a later fps
                                    // still replaces it.
                                    source.CameraTitle = string.Format("Camera {0}", GetCameraNumberFromSourceName(source.SourceName));
                                }
                            }

                            // Every listed fps is recorded on the source; a non-numeric entry
                            // throws at int.Parse.
                            source.SourceFps.Add(int.Parse(fps));
                        }

                        //On DC105 the primary will be 1, so we need primary low to be 2.
                        if (source.SourceName.EndsWith("-SLAVE-3"))
                        {
                            // Suffixed sources attach to the camera created most recently, so the
                            // device must list a base source before its variants. A variant that
                            // arrives first finds cameraIndex still at -1, and indexing throws
                            // ArgumentOutOfRangeException. The checks are ordered so that
                            // "-ALT-SLAVE-1" is tested before "-SLAVE-1", which it also ends with.
                            // IsDiscovery is set only by the DC105 naming used in
                            // GetRecordingSourceName.
                            cameraList[cameraIndex].AlternateLow = source;
                            cameraList[cameraIndex].IsDiscovery = true;
                        }
                        else if (source.SourceName.EndsWith("-ALT-SLAVE-1"))
                        {
                            cameraList[cameraIndex].AlternateLow = source;
                        }
                        else if (source.SourceName.EndsWith("-SLAVE-2"))
                        {
                            cameraList[cameraIndex].Alternate = source;
                            cameraList[cameraIndex].IsDiscovery = true;
                        }
                        else if (source.SourceName.EndsWith("-ALT"))
                        {
                            cameraList[cameraIndex].Alternate = source;
                        }
                        else if (source.SourceName.EndsWith("-SLAVE-1"))
                        {
                            cameraList[cameraIndex].PrimaryLow = source;
                        }
                        else
                        {
                            // A source without a recognized suffix starts a new camera. The
                            // time-zone, ROI and live-stream values reset for each source, so
                            // these come only from this base source's own entries. When no time
                            // zone was found, the local zone's display name is used.
                            Garnofen40Driver.Garnofen40CameraMetadata cameraData = new Garnofen40Driver.Garnofen40CameraMetadata();
                            cameraData.TimeZone = tz;
                            if (string.IsNullOrEmpty(tz))
                            {
                                cameraData.TimeZone = System.TimeZoneInfo.Local.DisplayName;
                            }
                            cameraData.Roi = roi;
                            cameraData.LiveStream = liveStream;
                            cameraData.Primary = source;
                            cameraList.Add(cameraData);
                            cameraIndex = (cameraList.Count - 1);
                        }
                    }
                }
            }
            finally
            {
                accessController.Disconnect();
            }

            return cameraList;
        }

        /// <summary>
        /// Writes one key, paired with a SetTime stamp, to the base source and to all five suffixed
        /// variants over the same fixed one-second interval, whether or not those variants exist.
        /// The value has the form CameraTitle="Lobby",SetTime="&lt;stamp&gt;".
        /// GetCameraMetadataFromDevice uses the stamp to pick the newest title. A non-numeric
        /// fpsString throws at int.Parse.
        /// </summary>
        private static void SetMetaData(Garnofen40Driver.CameraData cd, string keyName, string keyValue, VWStorageAccessCtrl storage, string fpsString)
        {
            // One timestamp is reused for all six writes, so every variant carries the same
            // SetTime.
            string timestamp = Garnofen40DriverUtilities.ToStringPridevio(DateTime.Now);
            storage.SetMetaData(cd.SourceName, int.Parse(fpsString), 
                "01/01/2010 00:00:00.00PRIDEVIO",
                "01/01/2010 00:00:01.00PRIDEVIO",
                string.Format("{0}=\"{1}\",SetTime=\"{2}\"", keyName, keyValue, timestamp));

            storage.SetMetaData(cd.SourceName + "-ALT", int.Parse(fpsString),
                "01/01/2010 00:00:00.00PRIDEVIO",
                "01/01/2010 00:00:01.00PRIDEVIO", 
                string.Format("{0}=\"{1}\",SetTime=\"{2}\"", keyName, keyValue, timestamp));

            storage.SetMetaData(cd.SourceName + "-ALT-SLAVE-1", int.Parse(fpsString),
                "01/01/2010 00:00:00.00PRIDEVIO",
                "01/01/2010 00:00:01.00PRIDEVIO",
                string.Format("{0}=\"{1}\",SetTime=\"{2}\"", keyName, keyValue, timestamp));

            storage.SetMetaData(cd.SourceName + "-SLAVE-1", int.Parse(fpsString),
                "01/01/2010 00:00:00.00PRIDEVIO",
                "01/01/2010 00:00:01.00PRIDEVIO", 
                string.Format("{0}=\"{1}\",SetTime=\"{2}\"", keyName, keyValue, timestamp));

            storage.SetMetaData(cd.SourceName + "-SLAVE-2", int.Parse(fpsString),
                "01/01/2010 00:00:00.00PRIDEVIO",
                "01/01/2010 00:00:01.00PRIDEVIO", 
                string.Format("{0}=\"{1}\",SetTime=\"{2}\"", keyName, keyValue, timestamp));

            storage.SetMetaData(cd.SourceName + "-SLAVE-3", int.Parse(fpsString),
                "01/01/2010 00:00:00.00PRIDEVIO",
                "01/01/2010 00:00:01.00PRIDEVIO", 
                string.Format("{0}=\"{1}\",SetTime=\"{2}\"", keyName, keyValue, timestamp));
        }

        public static void SaveCameraMetadataToDevice(Device device, CaldaRoConfiguration vwConfig, Dictionary<Camera, Garnofen40Driver.CameraData> cameraData)
        {
            // Returns before opening any connection when the configuration has no video inputs.
            if (vwConfig.VideoInputList == null)
            {
                return;
            }

            VWSTORAGEACCESSCONTROLLERLib.VWStorageAccessCtrl storage = new VWSTORAGEACCESSCONTROLLERLib.VWStorageAccessCtrlClass();
            storage.Server = device.Address;
            storage.Port = 11001;
            storage.TunnelPort = device.Port;
            storage.Blocking = 1;
            storage.TimeOut = (15 * 1000);

            try
            {
                storage.Connect();
                // A connection that does not reach status 2 ends the method silently, and the
                // finally block still calls Disconnect.
                if (storage.Status != 2)
                {
                    return;
                }

                //Query all stored sources
                int queryHandle = storage.SourcesQuery();
                string cameraSource = string.Empty;
                
                // When the handle is not positive, cameraSource stays empty and the while
                // condition ends the loop after one pass.
                do
                {       
                    if (queryHandle > 0)
                    {
                        cameraSource = storage.GetNext(queryHandle);
                        if (string.IsNullOrEmpty(cameraSource))
                        {
                            break;
                        }
                        string queryResult = storage.ExtractString("SourceName", cameraSource);

                        // The first camera whose SourceName is a prefix of the listed name is
                        // used. Variants share the base prefix, so every listed variant of a
                        // camera triggers the same set of writes again. Only the dictionary's
                        // values are read.
                        foreach (Garnofen40Driver.CameraData cd in cameraData.Values)
                        {
                            if (queryResult.StartsWith(cd.SourceName))
                            {
                                string fpsString = storage.ExtractString("Fps", cameraSource);
                                if (!string.IsNullOrEmpty(fpsString))
                                {
                                    string[] fpsList = fpsString.Split(',');
                                    foreach (string fps in fpsList)
                                    {
                                        // Writes four keys for each fps. Each SetMetaData call
                                        // makes six writes, so one fps costs 24 writes per
                                        // matching source.
                                        SetMetaData(cd, "CameraTitle", cd.Camera.Title, storage, fps);
                                        SetMetaData(cd, "LiveStream", cd.DefaultLiveStream.ToString(), storage, fps);
                                        SetMetaData(cd, "ROI", cd.RoiString, storage, fps);
                                        SetMetaData(cd, "TimeZone", cd.TimeZone, storage, fps);
                                    }

                                    // The search stops after the first matching camera that has a
                                    // non-empty Fps list. A match with empty Fps lets the search
                                    // go on to later entries.
                                    break;
                                }
                            }
                        }
                    }
                }
                while (!string.IsNullOrEmpty(cameraSource));
            }
            finally
            {
                storage.Disconnect();
            }
        }

        #endregion

        #region Ip Camera List Utilities

        public static CameraModelInfo GetCameraModelInfo(string manufacturer, string type, string model, List<CameraManufactuerInfo> ipCameraListing)
        {
            // Three-level, case-insensitive lookup by manufacturer display name, type name and
            // model name. Null is returned when any level has no match.
            CameraManufactuerInfo manufacturerInfo = ipCameraListing.Find(m => m.DisplayName.Equals(manufacturer, StringComparison.OrdinalIgnoreCase));
            if (manufacturerInfo != null)
            {
                CameraTypeInfo typeInfo = manufacturerInfo.CameraTypes.Find(t => t.Name.Equals(type, StringComparison.OrdinalIgnoreCase));
                if (typeInfo != null)
                {
                    CameraModelInfo modelInfo = typeInfo.Models.Find(m => m.Name.Equals(model, StringComparison.OrdinalIgnoreCase));

                    return modelInfo;
                }
            }

            return null;
        }

        #endregion

        #region Record and Alarm Purge

        /// <summary>
        /// Purges recording for a given camera.
        /// </summary>
        /// <param name="cd">Camera data holding the device and source name.</param>
        public static void PurgeStorage(Garnofen40Driver.CameraData cd)
        {
            // An empty or null SourceName returns before connecting, so an empty prefix never
            // matches every source.
            if (string.IsNullOrEmpty(cd.SourceName))
            {
                return;
            }

            VWStorageAccessCtrlClass accessCtrlClass = new VWStorageAccessCtrlClass();
            accessCtrlClass.Server = cd.Camera.Device.Address;
            accessCtrlClass.Port = 11001;
            accessCtrlClass.TunnelPort = cd.Camera.Device.Port;
            accessCtrlClass.Blocking = 1;
            accessCtrlClass.TimeOut = -1;//no limit

            // Starts at -1, so the finally block releases the sources query only when a positive
            // handle was actually obtained.
            int queryHandle = -1;
            try
            {
                accessCtrlClass.Connect();

                //Query all stored sources
                queryHandle = accessCtrlClass.SourcesQuery();
                string cameraSource = string.Empty;
                do
                {
                    //Proccess the sources and find the current one
                    cameraSource = accessCtrlClass.GetNext(queryHandle);
                    if (string.IsNullOrEmpty(cameraSource))
                    {
                        break;
                    }
                    string queryResult = accessCtrlClass.ExtractString("SourceName", cameraSource);

                    // The prefix match purges the base source and all of its suffixed variants;
                    // "IPCAM_002" also covers "IPCAM_002-ALT" and "IPCAM_002-SLAVE-1".
                    if (queryResult.StartsWith(cd.SourceName))
                    {
                        // RemoveEmptyEntries makes a missing or empty Fps value produce no
                        // iterations instead of an int.Parse failure.
                        string[] fpsList = accessCtrlClass.ExtractString("Fps", cameraSource).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string fps in fpsList)
                        {
                            // Delete recording
                            int databaseQueryHandler = accessCtrlClass.DatabaseQuery(string.Format("SourceName=\"{0}\",Fps=\"{1}\"", queryResult, fps));
                            // The database query filters on the exact listed source name and one
                            // fps. Each returned span is erased first, and then alarms in the same
                            // span that match "VIDEO_EQUIPMENT*" (the form GenerateAlarmName
                            // builds) or "*-OPTO-*" are removed.
                            string databaseQueryResult = string.Empty;
                            do
                            {
                                //Proccess the sources and find the current one
                                databaseQueryResult = accessCtrlClass.GetNext(databaseQueryHandler);
                                if (string.IsNullOrEmpty(databaseQueryResult))
                                {
                                    break;
                                }

                                string startDate = accessCtrlClass.ExtractString("StartDate", databaseQueryResult);
                                string endDate = accessCtrlClass.ExtractString("EndDate", databaseQueryResult);

                                accessCtrlClass.Erase(queryResult, int.Parse(fps), startDate, endDate);
                                accessCtrlClass.RemoveAlarmByInterval(queryResult, int.Parse(fps), "VIDEO_EQUIPMENT*", startDate, endDate);
                                accessCtrlClass.RemoveAlarmByInterval(queryResult, int.Parse(fps), "*-OPTO-*", startDate, endDate);
                            }
                            while (!string.IsNullOrEmpty(databaseQueryResult));
                            // Each per-fps query handle is released after its loop. This call is
                            // outside any finally, so an exception inside the loop skips it, while
                            // the outer finally still disconnects.
                            accessCtrlClass.ReleaseQuery(databaseQueryHandler);
                        }
                    }
                }
                while (!string.IsNullOrEmpty(cameraSource));
            }
            finally
            {
                if (queryHandle > 0)
                {
                    accessCtrlClass.ReleaseQuery(queryHandle);
                }

                accessCtrlClass.Disconnect();
            }
        }

        /// <summary>
        /// Purges alarms for a given camera.
        /// </summary>
        /// <param name="cd">Camera data holding the device and source name.</param>
        public static void PurgeAlarm(Garnofen40Driver.CameraData cd)
        {
            // Removes alarms only; recordings are kept. There is no empty-name check here, so an
            // empty SourceName is a prefix of every name and clears every source's alarms, while a
            // null name throws at StartsWith.
            VWStorageAccessCtrlClass accessCtrlClass = new VWStorageAccessCtrlClass();
            accessCtrlClass.Server = cd.Camera.Device.Address;
            accessCtrlClass.Port = 11001;
            accessCtrlClass.TunnelPort = cd.Camera.Device.Port;
            accessCtrlClass.Blocking = 1;
            accessCtrlClass.TimeOut = -1; // no limit

            int queryHandle = -1;
            try
            {
                accessCtrlClass.Connect();
                //Query all stored sources
                queryHandle = accessCtrlClass.SourcesQuery();
                string cameraSource = string.Empty;
                do
                {
                    //Proccess the sources and find the current one
                    cameraSource = accessCtrlClass.GetNext(queryHandle);
                    if (string.IsNullOrEmpty(cameraSource))
                    {
                        break;
                    }
                    string queryResult = accessCtrlClass.ExtractString("SourceName", cameraSource);

                    if (queryResult.StartsWith(cd.SourceName))
                    {
                        string[] fpsList = accessCtrlClass.ExtractString("Fps", cameraSource).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string fps in fpsList)
                        {
                            // Delete alarms
                            int alarmQueryHandler = accessCtrlClass.AlarmLogQuery(queryResult, int.Parse(fps));
                            // Alarm spans come from the alarm log's SpanStartDate and SpanEndDate
                            // fields rather than from the recording database.
                            string alarmQueryResult = string.Empty;
                            do
                            {
                                //Proccess the sources and find the current one
                                alarmQueryResult = accessCtrlClass.GetNext(alarmQueryHandler);
                                if (string.IsNullOrEmpty(alarmQueryResult))
                                {
                                    break;
                                }

                                string startDate = accessCtrlClass.ExtractString("SpanStartDate", alarmQueryResult);
                                string endDate = accessCtrlClass.ExtractString("SpanEndDate", alarmQueryResult);

                                // Both patterns are removed within each logged span, the same two
                                // patterns PurgeStorage uses.
                                accessCtrlClass.RemoveAlarmByInterval(queryResult, int.Parse(fps), "VIDEO_EQUIPMENT*", startDate, endDate);
                                accessCtrlClass.RemoveAlarmByInterval(queryResult, int.Parse(fps), "*-OPTO-*", startDate, endDate);
                            }
                            while (!string.IsNullOrEmpty(alarmQueryResult));
                            accessCtrlClass.ReleaseQuery(alarmQueryHandler);
                        }
                    }
                }
                while (!string.IsNullOrEmpty(cameraSource));
            }
            finally
            {
                if (queryHandle > 0)
                {
                    accessCtrlClass.ReleaseQuery(queryHandle);
                }

                accessCtrlClass.Disconnect();
            }
        }

        /// <summary>
        /// Covers every source on the device regardless of name. It erases recordings only and
        /// removes no alarms, unlike PurgeStorage; PurgeAllAlarms handles the alarms.
        /// </summary>
        public static void PurgeAllStorages(Device device)
        {
            VWStorageAccessCtrlClass accessCtrlClass = new VWStorageAccessCtrlClass();
            accessCtrlClass.Server = device.Address;
            accessCtrlClass.Port = 11001;
            accessCtrlClass.TunnelPort = device.Port;
            accessCtrlClass.Blocking = 1;
            accessCtrlClass.TimeOut = -1;//no limit

            int queryHandle = -1;
            try
            {
                accessCtrlClass.Connect();

                //Query all stored sources
                queryHandle = accessCtrlClass.SourcesQuery();
                string cameraSource = string.Empty;
                do
                {
                    //Proccess the sources and find the current one
                    cameraSource = accessCtrlClass.GetNext(queryHandle);
                    if (string.IsNullOrEmpty(cameraSource))
                    {
                        break;
                    }
                    string queryResult = accessCtrlClass.ExtractString("SourceName", cameraSource);
                    string[] fpsList = accessCtrlClass.ExtractString("Fps", cameraSource).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string fps in fpsList)
                    {
                        // Delete recording
                        int databaseQueryHandler = accessCtrlClass.DatabaseQuery(string.Format("SourceName=\"{0}\",Fps=\"{1}\"", queryResult, fps));
                        string databaseQueryResult = string.Empty;
                        do
                        {
                            //Proccess the sources and find the current one
                            databaseQueryResult = accessCtrlClass.GetNext(databaseQueryHandler);
                            if (string.IsNullOrEmpty(databaseQueryResult))
                            {
                                break;
                            }

                            string startDate = accessCtrlClass.ExtractString("StartDate", databaseQueryResult);
                            string endDate = accessCtrlClass.ExtractString("EndDate", databaseQueryResult);

                            // Erases each recorded span of this source and fps; the per-fps handle
                            // is released after the inner loop.
                            accessCtrlClass.Erase(queryResult, int.Parse(fps), startDate, endDate);
                        }
                        while (!string.IsNullOrEmpty(databaseQueryResult));
                        accessCtrlClass.ReleaseQuery(databaseQueryHandler);
                    }
                }
                while (!string.IsNullOrEmpty(cameraSource));
            }
            finally
            {
                if (queryHandle > 0)
                {
                    accessCtrlClass.ReleaseQuery(queryHandle);
                }

                accessCtrlClass.Disconnect();
            }
        }

        /// <summary>
        /// Covers every source on the device, removing alarm spans that match the two patterns
        /// while keeping recordings. Together with PurgeAllStorages it clears both.
        /// </summary>
        public static void PurgeAllAlarms(Device device)
        {
            VWStorageAccessCtrlClass accessCtrlClass = new VWStorageAccessCtrlClass();
            accessCtrlClass.Server = device.Address;
            accessCtrlClass.Port = 11001;
            accessCtrlClass.TunnelPort = device.Port;
            accessCtrlClass.Blocking = 1;
            accessCtrlClass.TimeOut = -1; // no limit

            int queryHandle = -1;
            try
            {
                accessCtrlClass.Connect();
                //Query all stored sources
                queryHandle = accessCtrlClass.SourcesQuery();
                string cameraSource = string.Empty;
                do
                {
                    //Proccess the sources and find the current one
                    cameraSource = accessCtrlClass.GetNext(queryHandle);
                    if (string.IsNullOrEmpty(cameraSource))
                    {
                        break;
                    }
                    string queryResult = accessCtrlClass.ExtractString("SourceName", cameraSource);
                    string[] fpsList = accessCtrlClass.ExtractString("Fps", cameraSource).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string fps in fpsList)
                    {
                        // Delete alarms
                        int alarmQueryHandler = accessCtrlClass.AlarmLogQuery(queryResult, int.Parse(fps));
                        string alarmQueryResult = string.Empty;
                        do
                        {
                            //Proccess the sources and find the current one
                            alarmQueryResult = accessCtrlClass.GetNext(alarmQueryHandler);
                            if (string.IsNullOrEmpty(alarmQueryResult))
                            {
                                break;
                            }

                            string startDate = accessCtrlClass.ExtractString("SpanStartDate", alarmQueryResult);
                            string endDate = accessCtrlClass.ExtractString("SpanEndDate", alarmQueryResult);
                            accessCtrlClass.RemoveAlarmByInterval(queryResult, int.Parse(fps), "VIDEO_EQUIPMENT*", startDate, endDate);
                            accessCtrlClass.RemoveAlarmByInterval(queryResult, int.Parse(fps), "*-OPTO-*", startDate, endDate);
                        }
                        while (!string.IsNullOrEmpty(alarmQueryResult));
                        accessCtrlClass.ReleaseQuery(alarmQueryHandler);
                    }
                }
                while (!string.IsNullOrEmpty(cameraSource));
            }
            finally
            {
                if (queryHandle > 0)
                {
                    accessCtrlClass.ReleaseQuery(queryHandle);
                }

                accessCtrlClass.Disconnect();
            }
        }
        #endregion

        #region VosConfig Utilities

        public static void RemoveUnusedConfigValues(CaldaRoConfiguration vwConfig)
        {
            // Without a Device section nothing is changed, not even the video inputs.
            if (vwConfig.Device == null)
            {
                return;
            }

            // SnmpSettings cause VosConfigDriver to crash, so we remove them manually here
            vwConfig.Device.Network.SnmpSettings = null;

            // Perform a special cleanup, since the schema for 4.4 has some differences
            
            if (vwConfig.VideoInputList != null)
            {
                // Only the primary stream's VideoAnalytics is cleared, and it is cleared when any
                // one of the three conditions below holds; inputs without a primary stream are
                // skipped.
                foreach (CaldaRoConfigurationVideoInput vwInput in vwConfig.VideoInputList)
                {
                    if (vwInput.PrimaryStream != null)
                    {
                        // The analytic elements of the configuration shouldn't be sent if the 
                        // configuration is for a DC105, the analytic is not active, or  
                        // if it is for a device using VOS 4.2.x
                        if (vwConfig.Device.General.Model == CaldaRoConfigurationDeviceGeneralModel.DC105E)
                        {
                            vwInput.PrimaryStream.VideoAnalytics = null;
                        }

                        if (!vwInput.General.EnableActivityDetection)
                        {
                            vwInput.PrimaryStream.VideoAnalytics = null;
                        }

                        if (vwConfig.Device.General.VOSVersion.StartsWith("4.2"))
                        {
                            vwInput.PrimaryStream.VideoAnalytics = null;
                        }
                    }
                }
            }
        }

        #region Model Disk Size Information Update Functions
        /// <summary> 
        /// Change the model size based on connection 
        /// </summary> 
        public static void EnsureMaxDiskSpaceAllocation(string ipAddress, int port, CaldaRoConfiguration vwConfig)
        {
            // Only DC105E devices get the disk-size check. Other models keep their configured size
            // and make no extra connection.
            if (vwConfig.Device.General.Model == CaldaRoConfigurationDeviceGeneralModel.DC105E)
            {
                double maxAllowedStorage = GetMaxStorageCapacity(ipAddress, port, vwConfig);
                // The capped value is written back as a string. GetMaxStorageCapacity throws when
                // the device cannot be reached, which aborts PushVosConfig before any XML is
                // serialized.
                vwConfig.Device.DiskSpace.Size = maxAllowedStorage.ToString();
            }
        }
        #endregion
        #endregion

        #region Utility Functions

        public static bool IsDateTimeEqualIgnorMiliseconds(DateTime dateTime1, DateTime dateTime2)
        {
            TimeSpan diff = dateTime2.Subtract(dateTime1);
            // Truncates the absolute difference to whole seconds, so any gap under one second
            // counts as equal, even across a second boundary: 10:00:00.600 and 10:00:01.400 are
            // equal, while a gap of exactly 1.0 second is not. Argument order does not matter, and
            // DateTimeKind is not compared.
            if((int)Math.Abs(diff.TotalSeconds) == 0)
            {
                return true;
            }

            return false;
        }

        public static double GetStoragePercentage(CaldaRoConfiguration vwConfig)
        {
            double percentage = 0;
            // Sums Percentage over every continuous and event recording of every input, with no
            // cap, so the total can exceed 100. Zero is returned when there are no inputs.
            if(vwConfig.VideoInputList == null || vwConfig.VideoInputList.Length == 0)
            {
                return percentage;
            }

            foreach(CaldaRoConfigurationVideoInput vwInput in vwConfig.VideoInputList)
            {
                if(vwInput.Recording != null)
                {
                    if(vwInput.Recording.ContinuousRecording != null)
                    {
                        foreach(CaldaRoConfigurationVideoInputRecordingContinuousRecording continousRecording in vwInput.Recording.ContinuousRecording)
                        {
                            percentage += continousRecording.Percentage;
                        }
                    }

                    if (vwInput.Recording.EventRecording != null)
                    {
                        foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRecording in vwInput.Recording.EventRecording)
                        {
                            percentage += eventRecording.Percentage;
                        }
                    }
                }

            }

            return percentage;
        }

        #endregion

        #region Camera Reset

        public static void RebootDevice(string ipAddress, int port)
        {
            VWVideoEquipmentManagerCtrlClass equipmentManager = new VWVideoEquipmentManagerCtrlClass();
            equipmentManager.Server = ipAddress;
            equipmentManager.Port = 4001;
            equipmentManager.TunnelPort = port; //Used to route the connection through the port
            equipmentManager.Blocking = 1;      //Communication with the unit is blocking.  
            equipmentManager.TimeOut = 10000;   //Secondes in m.s

            try
            {
                // The Connect result is not checked. SoftReboot is attempted anyway, and any
                // exception from either call is swallowed, so the caller gets no result.
                equipmentManager.Connect();
                equipmentManager.SoftReboot();
            }
            catch
            {
            }
            finally
            {
                // Disconnects only when the control reports status 2.
                if (equipmentManager.Status == 2)
                {
                    equipmentManager.Disconnect();
                }
            }
        }

        public static void RebootCamera(Camera camera, CaldaRoConfiguration dc105Config)
        {
            try
            {
                CaldaRoConfigurationVideoInputGeneralIpCameraType getType = GetVosCameraTypeFromDisplayType(camera.Model, camera.Type);

                // Only cameras whose type resolves to DC105E, meaning encoders and the eight IP
                // models, are restarted; others are skipped silently. Every exception, including a
                // timeout while the camera goes down, is swallowed by the catch below.
                if (getType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                {
                    string requestUri = string.Empty;

                    // A VOS version starting with "4.2" uses the older restart path; every other
                    // version uses the newer one.
                    if (dc105Config.Device.General.VOSVersion.StartsWith("4.2"))
                    {
                        requestUri = string.Format("http://{0}/admin/restart.php", camera.Address);
                    }
                    else
                    {
                        requestUri = string.Format("http://{0}/restart/restart", camera.Address);
                    }

                    WebRequest request = WebRequest.Create(requestUri);
                    request.Method = "POST";
                    request.Credentials = new NetworkCredential(camera.UserName, camera.Password);

                    // Don't use a proxy, because that will slow down the communications.
                    request.Proxy = null;

                    // Set the timeout to 5 seconds.  We really don't need to wait any longer to 
                    // make sure the camera has restarted, so set this as low as possible to  
                    // speed up camera configuration processing.
                    request.Timeout = 5000;

                    string postData = "DO_RESTART=OK";
                    // The UTF-8 body is 13 bytes, and that byte count, not the string length, sets
                    // ContentLength.
                    byte[] byteArray = Encoding.UTF8.GetBytes(postData);

                    // Set the ContentType property of the WebRequest.
                    request.ContentType = "application/x-www-form-urlencoded";
                    // Set the ContentLength property of the WebRequest.
                    request.ContentLength = byteArray.Length;

                    // Write the request.
                    Stream stream = request.GetRequestStream();
                    stream.Write(byteArray, 0, byteArray.Length);
                    stream.Close();

                    // Cleanup the streams and the response.
                    WebResponse response = request.GetResponse();
                    stream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(stream);
                    // The response body is read and discarded only to finish the exchange before
                    // the objects are closed.
                    reader.ReadToEnd();
                    reader.Close();
                    stream.Close();
                    response.Close();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Connectivity Utilities

        /// <summary>
        /// Sends a http request to check if ip is accessable
        /// </summary>
        /// <param name="ipAddress">Ip address to check</param>
        public static bool HttpPing(string ipAddress, string username, string password)
        {
            // Sends a plain GET to the device root with pre-authentication, no proxy and a
            // 15-second timeout.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("http://{0}", ipAddress));
            request.Proxy = null;
            request.PreAuthenticate = true;
            request.Credentials = new NetworkCredential(username, password);
            request.Timeout = 15000;
            HttpWebResponse response = null;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
                // A completed response with any status other than OK returns false, and the
                // finally block still closes it.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    return false;
                }
            }
            catch (WebException ex)
            {
                // Only ConnectFailure, Timeout and UnknownError return false. Every other
                // WebException status falls through to true, including ProtocolError (an HTTP
                // error reply such as 401) and NameResolutionFailure. Exceptions of other types
                // propagate to the caller.
                switch (ex.Status)
                {
                    case WebExceptionStatus.ConnectFailure:
                    case WebExceptionStatus.Timeout:
                    case WebExceptionStatus.UnknownError:
                        return false;

                    case WebExceptionStatus.NameResolutionFailure:
                    case WebExceptionStatus.ConnectionClosed:
                    case WebExceptionStatus.ProtocolError:
                        break;
                }
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }

            return true;
        }

        #endregion

        #region Communications Utilities

        /// <summary>
        /// Creates the equipment manager.
        /// </summary>
        public static VWVideoEquipmentManagerCtrlClass CreateEquipmentManager(string ip, int port)
        {
            // Same settings as GetEquipmentManager, but the control is returned unconnected; the
            // caller must connect and disconnect it.
            VWVideoEquipmentManagerCtrlClass equipmentManager = new VWVideoEquipmentManagerCtrlClass();
            equipmentManager.Server = ip;
            equipmentManager.Port = 4001;
            equipmentManager.TunnelPort = port; //Used to route the connection through the port
            equipmentManager.Blocking = 1;      //Communication with the unit is blocking.  
            equipmentManager.TimeOut = 10000;   //Secondes in m.s

            return equipmentManager;
        }

        public static string GetRecordingSourceName(string baseSourceName, bool isLowBandwith, bool isAlternateStream, bool isDC105)
        {
            StringBuilder fullSourceName = new StringBuilder();
            fullSourceName.Append(baseSourceName);

            // Suffix table. DC105: low gives "-SLAVE-1", alternate gives "-SLAVE-2", alternate low
            // gives "-SLAVE-3". Other models: low gives "-SLAVE-1", alternate gives "-ALT",
            // alternate low gives "-ALT-SLAVE-1". The primary stream adds nothing. Example:
            // "IPCAM_003" as a DC105 alternate low stream gives "IPCAM_003-SLAVE-3".
            // GetCameraMetadataFromDevice reverses this table, and SetMetaData writes to all of
            // these names.
            if (isDC105)
            {
                if (isAlternateStream)
                {
                    if (isLowBandwith)
                    {
                        fullSourceName.Append("-SLAVE-3");
                    }
                    else
                    {
                        fullSourceName.Append("-SLAVE-2");
                    }
                }
                else if (isLowBandwith)
                {
                    fullSourceName.Append("-SLAVE-1");
                }
            }
            else
            {
                if (isAlternateStream)
                {
                    if (isLowBandwith)
                    {
                        fullSourceName.Append("-ALT-SLAVE-1");
                    }
                    else
                    {
                        fullSourceName.Append("-ALT");
                    }
                }
                else if (isLowBandwith)
                {
                    fullSourceName.Append("-SLAVE-1");
                }
            }

            return fullSourceName.ToString();
        }
        #endregion

        #endregion
    }
}
